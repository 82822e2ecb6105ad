using G4;

namespace QvxUserShared
{
    public class EnterpriseEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Enterprise as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Enterprise;
    }
}
