using Autofac;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Reflection;
 

namespace Moonlit.App
{
   /// <summary>
   /// 模块安装器上下文
   /// </summary>
   class ModuleInstallContext : IModuleInstallContext
   {
      /// <summary>
      /// Ms容器服务
      /// </summary>
      public IServiceCollection Services { get; set; }
      /// <summary>
      /// Autofac的配置器
      /// </summary>
      public ContainerBuilder ContainerBuilder { get; set; }

      /// <summary>
      /// 模块程序集
      /// </summary>
      public IReadOnlyCollection<Assembly> Assemblies { get; set; }
   }

 
}
