namespace EvdeRen.Data
{
    public interface IIdFactory
    {
        string Create();
    }

    /// <summary>
    /// Every id comes from DbHelper.GenerateUid. Code that depends on the interface can be given
    /// another factory.
    /// </summary>
    public class IdFactory : IIdFactory
    {
        public string Create()
        {
            return DbHelper.GenerateUid();
        }
    }
}
