/*
 * Contract for a module step that acts on an install context.
 */
namespace Moonlit.App
{
   /// <summary>
   /// 模块安装器
   /// </summary>
   public interface IModuleInstaller
   {
      void Install(IModuleInstallContext context);
   }
}
