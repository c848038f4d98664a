using System;
using System.Linq;
using Grasshopper.Kernel.Types;

namespace GhostWriter.Properties.ScriptModel
{
    /// <summary>
    /// Written for Security from its caller (the C# component's tree input): the Grasshopper data
    /// type that holds values of a script parameter's declared type.
    /// </summary>
    internal static class TypeMapper
    {
        private static readonly Type[] GooTypes = typeof(IGH_Goo).Assembly.GetTypes().Where(t => typeof(IGH_Goo).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface).ToArray();

        public static Type ToDataType(string typeName)
        {
            // A Grasshopper data type stands for itself; any other type goes to the data type that
            // wraps it, and a type no data type wraps to the object wrapper.
            Type goo = GooTypes.FirstOrDefault(t => t.FullName == typeName || t.Name == typeName);
            if (goo != null)
            {
                return goo;
            }
            return GooTypes.FirstOrDefault(t => t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(GH_Goo<>) && t != typeof(GH_ObjectWrapper) && Matches(t.BaseType.GetGenericArguments()[0], typeName)) ?? typeof(GH_ObjectWrapper);
        }

        private static bool Matches(Type type, string typeName) =>
            type.FullName == typeName || type.Name == typeName || (Microsoft.CSharp.CSharpCodeProvider.CreateProvider("C#").GetTypeOutput(new System.CodeDom.CodeTypeReference(type)) == typeName);
    }
}
