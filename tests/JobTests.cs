/*
 * Checks three things after installing this assembly: concrete types resolve through their
 * interfaces, types without a public constructor stay unregistered, and a name alias is recorded.
 * Also checks that booting through an application builder publishes that builder's provider.
 */
using Autofac;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Moonlit.App.Tests
{
   public interface IGreeter { }

   public class Greeter : IGreeter { }

   /// <summary>
   /// Has only a private constructor, so the test expects it to stay unregistered.
   /// </summary>
   public class Hidden { private Hidden() { } }

   [TestClass]
   public class JobTests
   {
      [TestMethod]
      public void Install()
      {
         var builder = new ContainerBuilder();
         MoonlitApplication.Instance.Install(builder, typeof(Greeter).Assembly);
         var container = builder.Build();
         Assert.IsInstanceOfType<Greeter>(container.Resolve<IGreeter>());
         Assert.IsFalse(container.IsRegistered<Hidden>());
         Assert.AreEqual(typeof(Greeter), TypeAlias.Instance["Greeter"]);
      }

      [TestMethod]
      public void Boot()
      {
         // An empty provider is enough, since only reference identity is asserted.
         var provider = new ServiceCollection().BuildServiceProvider();
         new ApplicationBuilder(provider).UseApplication();
         Assert.AreSame(provider, MoonlitApplicationManager.Application.ServiceProvider);
      }
   }
}
