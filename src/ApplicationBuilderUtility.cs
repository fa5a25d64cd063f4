/*
 * Extends IApplicationBuilder so pipeline setup boots the shared MoonlitApplication instance.
 */
using Microsoft.AspNetCore.Builder;

namespace Moonlit.App
{
    public static class ApplicationBuilderUtility
    {
        public static void UseApplication(this IApplicationBuilder appBuilder)
        {
            // Hands Boot the host's root service provider, not a request-scoped one.
            MoonlitApplication.Instance.Boot(appBuilder.ApplicationServices);
        }
    }
}
