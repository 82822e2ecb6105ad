using G4;

namespace QvxUserShared
{
    public class ProEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Pro as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Pro;
    }
}
