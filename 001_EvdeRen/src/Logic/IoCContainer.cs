using System;
using System.Collections.Generic;

namespace EvdeRen.Logic
{
    /// <summary>
    /// The app's service registry: each service is made once, on first resolve, by the factory
    /// registered for its type; resolving is serialised, so no service is made twice.
    /// </summary>
    public class IoCContainer
    {
        public static IoCContainer Container { get; set; } = new IoCContainer();

        private readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>();
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public void Register<T>(Func<T> factory) where T : class
        {
            lock (instances)
            {
                factories[typeof(T)] = factory;
                instances.Remove(typeof(T));
            }
        }

        public T Resolve<T>() where T : class
        {
            lock (instances)
            {
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    Func<object> factory;
                    if (!factories.TryGetValue(typeof(T), out factory))
                        throw new InvalidOperationException(typeof(T).Name + " is not registered");
                    instance = factory();
                    instances[typeof(T)] = instance;
                }
                return (T)instance;
            }
        }
    }
}
