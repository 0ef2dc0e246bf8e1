/*
 * Carries two strings together, the text to translate and a language ID; both start null and
 * neither setter checks its value.
 */
namespace CustomClassLibrary
{
   public class BaiduTranslate
    {
        private string translateContent;

        /// <summary>
        /// 翻译的文字内容 即是从客户端上面传过来的值
        /// </summary>
        public string TranslateContent
        {
            get { return translateContent; }
            set { translateContent = value; }
        }
        private string yyid;

       /// <summary>
       /// 语言ID
       /// </summary>
        public string Yyid
        {
            get { return yyid; }
            set { yyid = value; }
        }

   }
}
