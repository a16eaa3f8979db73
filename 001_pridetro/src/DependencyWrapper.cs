/*
 * IDependencyService that forwards each lookup to Xamarin.Forms DependencyService.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class DependencyWrapper : IDependencyService
    {
        public T Get<T>() where T: class 
        {
            return DependencyService.Get<T>();
        }
    }
}
