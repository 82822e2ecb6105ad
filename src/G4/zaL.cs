using QvxUserShared;

namespace G4
{
    /// <summary>
    /// Base of the module-bound editions: the module set by t4Sr is the edition's activation.
    /// </summary>
    public abstract class zaL : QvxVersionBase
    {
        public H0V x4Sq() { return Activation; }
        public void t4Sr(H0V value) { Activation = value; }

        public abstract Wac o4SN();
    }
}
