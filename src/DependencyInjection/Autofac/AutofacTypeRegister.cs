/*
 * Registers each concrete, non-open-generic type with a public constructor in Autofac, exposed as
 * itself and as every interface it implements.
 */
using Autofac;

namespace Moonlit.DependencyInjection.Autofac
{
   /// <summary>
   /// Autofac类型注册器
   /// </summary>
   public class AutofacTypeRegister(ContainerBuilder builder)
   {
      public void Register(Type type)
      {
         if (!type.IsAbstract && !type.IsGenericTypeDefinition && type.GetConstructors().Length > 0)
            builder.RegisterType(type).AsSelf().AsImplementedInterfaces();
      }
   }
}
