/*
 * Reads the Display attribute name of an enum value through reflection.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace eSocial.Model.Enumeraveis
{
    public static class ExtensaoEnum
    {
        /// <summary>
        /// Returns null when the value has no named member, such as an undefined number, or when
        /// the member lacks a Display attribute.
        /// </summary>
        public static string BuscarDescricaoEnum(this System.Enum enumValue)
        {
            return enumValue.GetType()
                            .GetMember(enumValue.ToString())
                            .FirstOrDefault()
                            ?.GetCustomAttribute<DisplayAttribute>()
                            ?.GetName();
        }
    }
}
