using G4;

namespace QvxUserShared
{
    public class PremiumEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Premium as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Premium;
    }
}
