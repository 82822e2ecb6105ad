using G4;

namespace QvxUserShared
{
    public class BasicEdition : QvxVersionBase
    {
        /// <summary>
        /// Each edition differs from the others only in this article number.
        /// </summary>
        public override string QvArticleNo => VSI.Basic;
    }
}
