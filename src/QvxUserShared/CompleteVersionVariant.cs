/*
 * Derives from CompleteVersion and replaces only the name and article number with its own readonly
 * fields; the limits and the always-true support checks are inherited unchanged.
 */
namespace QvxUserShared
{
    public class CompleteVersionVariant : CompleteVersion
    {
        private readonly string name;
        private readonly string qvArticleNo;

        public override string Name => name;

        public override string QvArticleNo => qvArticleNo;

        public override string ToString()
        {
            return Name + string.Format("", Activation?.hMX());
        }

        public CompleteVersionVariant()
        {
            name = "";
            qvArticleNo = "";
        }
    }
}
