using G4;

namespace QvxUserShared
{
    public class PlusEdition : QvxVersionBase
    {
        /// <summary>
        /// This edition is identified by VSI.Plus as its article number.
        /// </summary>
        public override string QvArticleNo => VSI.Plus;
    }
}
