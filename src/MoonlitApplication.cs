/*
 * One shared application object: Install runs a type installer over the given assemblies and
 * container builder before any container exists. Boot later stores the built provider and
 * publishes this instance to the manager, so ServiceProvider stays null until then.
 */
using Autofac;
using System.Reflection;

namespace Moonlit.App
{
   /// <summary>
   /// Moonlit应用程序
   /// </summary>
   public class MoonlitApplication : IMoonlitApplication
   {
      public static MoonlitApplication Instance { get; } = new MoonlitApplication();

      public IServiceProvider ServiceProvider { get; private set; }

      public void Boot(IServiceProvider serviceProvider)
      {
         ServiceProvider = serviceProvider;
         MoonlitApplicationManager.Application = this;
      }

      public void Install(ContainerBuilder builder, params Assembly[] assemblies) =>
         new DefaultBoots.TypeModuleInstaller().Install(new ModuleInstallContext { ContainerBuilder = builder, Assemblies = assemblies });
   }
}
