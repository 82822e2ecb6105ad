/*
 * Disposable tile-preparation job runner that can be started, stopped and paused. It reports
 * total, pending and finished job counts and returns results by string key.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using QvX.Geo;

namespace G4
{
	public interface ITilePreparer : IDisposable
	{
		void Start();

		void Stop();

		int TotalJobs { get; }

		int PendingJobs { get; }

		int FinishedJobs { get; }

		WN GetResult(string key);

		void SetAreas(Dictionary<string, LocationArea> areas);

		Task DoJob(TileJob job);

		ICollection<TileJob> Jobs { get; }

		bool Paused { get; set; }
	}
}
