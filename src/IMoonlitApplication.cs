/*
 * Exposes the service provider that an application resolves its services from.
 */
namespace Moonlit.App
{
   /// <summary>
   /// Moonlit应用程序
   /// </summary>
   public interface IMoonlitApplication
   {
      IServiceProvider ServiceProvider { get; }
   }
}
