/*
 * Offers the same members as JobRunner but does no work. Counts are zero, and Jobs and GetImage
 * return null. Only Done keeps a value; the other methods return without doing anything.
 */
using Eto.Drawing;
using QvX;
using QvX.Geo;
using QvxMapShared.Maps.Scene;
using QvxMapShared.Maps.Source;
using QvxMapShared.Maps.World;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace G4
{
	public class JobRunnerVirtual : sdM, IDisposable
	{
		public int OpenItems { get { return 0; } }
		public int Busy { get { return 0; } }
		public int Count { get { return 0; } }
		public System.Collections.Generic.ICollection<TileJob> Jobs { get { return null; } }
		public bool Done { get { return LoadDone; } set { LoadDone = value; } }
		private bool LoadDone;

		public void Dispose() { }

		/// <summary>
		/// Completes at once without touching the job, so it stays neither done nor busy.
		/// </summary>
		public async Task DoJob(TileJob job)
		{
		}

		public WN GetImage(string key)
		{
			return null;
		}

		public void ResetDone() { }
		public void ClearCache() { }
		public void UpdateImageList(System.Collections.Generic.Dictionary<string, LocationArea> keys) { }
	}
}
