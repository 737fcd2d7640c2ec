// Namespaces the code imports that hold none of the types it uses.
namespace EvdeRen.Data.Entities { }
namespace EvdeRen.Droid.Logic.Categories { }
namespace EvdeRen.Droid.Classes._Activities.Common { }
namespace Logic.ABTesting { }
