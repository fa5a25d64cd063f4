/*
 * Registers each type the install context enumerates twice: into the Autofac container builder
 * through an AutofacTypeRegister, and into the global default type alias table.
 */
using Microsoft.Extensions.DependencyInjection;
using Moonlit.App;
using Moonlit.DependencyInjection.Autofac;

namespace Moonlit.App.DefaultBoots
{
   /// <summary>
   /// 类型模块装配
   /// </summary>
   public class TypeModuleInstaller : IModuleInstaller
   {
      /// <summary>
      /// 安装
      /// </summary>
      /// <param name="context"></param>
      public void Install(IModuleInstallContext context)
      {
         var typeAlias = (DefaultTypeAlias)TypeAlias.Instance;
         // The context must be a ModuleInstallContext, because that class carries the Autofac
         // ContainerBuilder this register writes to.
         var register = new AutofacTypeRegister((context as ModuleInstallContext).ContainerBuilder);

         context.EachType((type) =>
         {
            register.Register(type);
            typeAlias.Register(type);
         });

      }
   }
}
