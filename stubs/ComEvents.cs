// Stand-in for what the runtime does on Windows when a COM object of the component is cast to an
// event interface: it reads ComEventInterface off the interface and constructs the provider it
// names with the source object, kept with that object for as long as it lives.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComEvents
    {
        private static readonly ConditionalWeakTable<object, object> s_Providers = new ConditionalWeakTable<object, object>();

        public static T Provider<T>(object source)
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)s_Providers.GetValue(source, s => Activator.CreateInstance(provider, s));
        }
    }
}
