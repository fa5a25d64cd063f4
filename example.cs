/*
 * Hosts a web app whose Autofac container Moonlit fills from this assembly, then answers GET
 * /{alias} by resolving the aliased type and returning its text, or "unknown" for an unmapped
 * alias.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project src
using Autofac.Extensions.DependencyInjection;
using Moonlit.App;

var builder = WebApplication.CreateBuilder(args);
builder.Host.UseServiceProviderFactory(new AutofacServiceProviderFactory(c => MoonlitApplication.Instance.Install(c, typeof(Moon).Assembly)));
var app = builder.Build();
app.UseApplication();
app.MapGet("/{alias}", (string alias) => TypeAlias.Instance.TryGetValue(alias, out var type)
   ? MoonlitApplicationManager.Application.ServiceProvider.GetService(type)?.ToString()
   : "unknown");
app.Run();

public class Moon
{
   public override string ToString() => "moonlight";
}
