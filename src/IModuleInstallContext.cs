/*
 * Gives module installers the assemblies to scan, plus a helper that runs an action on each of
 * their types.
 */
using System.Reflection;

namespace Moonlit.App
{
   /// <summary>
   /// 模块安装器上下文
   /// </summary>
   public interface IModuleInstallContext
   {
      IReadOnlyCollection<Assembly> Assemblies { get; }

      void EachType(Action<Type> action) => Assemblies.SelectMany(a => a.GetTypes()).ToList().ForEach(action);
   }
}
