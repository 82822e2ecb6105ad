using G4;

namespace QvxUserShared
{
    public class BusinessEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Business as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Business;
    }
}
