using QvX.Maps.Projection;

namespace QvxAppShared.UI.Calibration
{
    public delegate void CalibrationChangedDelegate(CalibrationInfo calibration);
}
