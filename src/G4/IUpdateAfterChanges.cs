/*
 * Asynchronous hooks called after a selection is deleted, changed or newly created, and after a
 * change of units.
 */
using System.Threading.Tasks;
using Eto.Forms;
using QvX.Db;

namespace G4
{
	public interface IUpdateAfterChanges
	{
		Task UpdateAfterDelete(Selection selection);

		Task UpdateAfterChange(Selection selection, Control control, WhatsChanging changing);

		Task UpdateAfterNew(Selection selection, bool select);

		Task UpdateAfterUnitsChange();
	}
}
