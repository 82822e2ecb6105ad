using G4;

namespace QvxUserShared
{
    public class StandardEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Standard as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Standard;
    }
}
