/*
 * Extension methods that parse a string into a member of any enum type by its name.
 */
using System;
using System.Reflection.Emit;

namespace eSocial.Model.Conversores
{
  public static class ConversorEnumGenerico
  {
    public static T ToEnum<T>(this string inValor)
    {
      return (T)Enum.Parse(typeof(T), inValor);
    }

    public static T ToEnumItem<T>(this string inValor)
    {
       // "5" becomes "Item5"; an unmatched name makes Enum.Parse throw.
       return (T)Enum.Parse(typeof(T), "Item" + inValor);
    }
  }
}
