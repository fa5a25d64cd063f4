namespace Moonlit.App
{
   /// <summary>
   /// Moonlit应用程序管理器，保存全局的应用实例
   /// </summary>
   public class MoonlitApplicationManager
   {
      /// <summary>
      /// 全局Moonlit应用实例
      /// </summary>
      public static IMoonlitApplication Application { get; internal set; }

   }


}
