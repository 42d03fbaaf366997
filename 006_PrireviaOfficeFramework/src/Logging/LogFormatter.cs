using System.Reflection;
using System.Text;

namespace Prirevia.Office.Framework.Logging
{
    internal static class LogFormatter
    {
        /// <summary>
        /// The method name with its parameter types and names, e.g. "Wait(Int32 ms)".
        /// </summary>
        public static string MethodSignature(MethodBase method)
        {
            StringBuilder sb = new StringBuilder(method.Name).Append('(');
            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(parameters[i].ParameterType.Name).Append(' ').Append(parameters[i].Name);
            }
            return sb.Append(')').ToString();
        }
    }
}
