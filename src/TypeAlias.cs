/*
 * Shared read-only lookup of types by simple name. Register overwrites on a duplicate Name, so the
 * last type registered wins.
 */
namespace Moonlit.App
{
   /// <summary>
   /// 类型别名
   /// </summary>
   public static class TypeAlias
   {
      public static IReadOnlyDictionary<string, Type> Instance { get; } = new DefaultTypeAlias();
   }

   /// <summary>
   /// 默认类型别名
   /// </summary>
   public class DefaultTypeAlias : Dictionary<string, Type>
   {
      public void Register(Type type) => this[type.Name] = type;
   }
}
