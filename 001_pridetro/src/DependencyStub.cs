/*
 * Dictionary-backed IDependencyService whose implementations are registered by hand rather than
 * looked up from Xamarin.Forms.
 */
using System;
using System.Collections.Generic;
namespace pridetro 
{
    public class DependencyStub : IDependencyService {
        readonly Dictionary<Type, object> registeredServices = new Dictionary<Type, object>();
        public void Register<T>(object implt)
        {
            // Dictionary.Add throws when the same type is registered twice.
            registeredServices.Add(typeof(T), implt);
        }

        public T Get<T>() where T : class
        {
            // An unregistered type throws KeyNotFoundException, and an object of the wrong type
            // throws InvalidCastException.
            return (T)registeredServices[typeof(T)];
        }
    }
}
