/*
 * Exposes a static article number whose getter branches on whether the platform is Android.
 */
using QvX;

namespace QvxUserShared
{
    public class ProductArticle
    {
        public static string ArticleNo
        {
            get
            {
                if (!PlatformDependant.IsAndroid)
                {
                    return "";
                }
                return "";
            }
        }
    }
}
