using System.Linq;
using Eto.Forms;
using ProjNet.CoordinateSystems;

namespace QvX.Maps.Projection
{
    /// <summary>
    /// Which parameter sets a ParamsControl offers: only datums, or datums and projections.
    /// </summary>
    public enum ParameterMode
    {
        Datums,
        All,
    }

    /// <summary>
    /// A list to pick a parameter set (a coordinate system of ProjParams) by name.
    /// </summary>
    public class ParamsControl
    {
        readonly ListBox _list = new ListBox();
        string _value;

        public ParamsControl(ParameterMode mode)
        {
            foreach (var cs in ProjParams.All.Where(cs => mode == ParameterMode.All || cs is GeographicCoordinateSystem))
                _list.Items.Add(cs.Name);
        }

        public Control PickerControl => _list;

        /// <summary>
        /// The name picked; while none is picked, the name that was set.
        /// </summary>
        public string Value
        {
            get { return _list.SelectedKey ?? _value; }
            set
            {
                _value = value;
                _list.SelectedKey = value;
            }
        }
    }
}
