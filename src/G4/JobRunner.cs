/*
 * Keeps one rendering job per tile key and produces each job's image through the map source, with
 * a cache keyed by level key. UpdateImageList brings the open jobs in line with a dictionary of
 * wanted keys. It cancels and removes jobs that are no longer wanted and adds new ones. DoJob then
 * renders a single job, stores the image on it and asks the map control to redraw. ResetDone
 * clears the cache and marks every job not done, so the jobs render again. When the map item uses
 * server auto, a timer calls ResetDone periodically. Dispose stops that timer and cancels every
 * open job.
 */
using Eto.Drawing;
using QvX;
using QvX.Geo;
using QvxMapShared.Maps.Scene;
using QvxMapShared.Maps.Source;
using QvxMapShared.Maps.World;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;


namespace G4
{
	public class JobRunner : sdM, IDisposable
	{
		/// <summary>
		/// Open jobs keyed by the same strings as the dictionary passed to UpdateImageList;
		/// concurrent because the timer callback runs ResetDone on a pool thread while other calls
		/// may change the set.
		/// </summary>
		private System.Collections.Concurrent.ConcurrentDictionary<string, TileJob> JobsOpen;
		private MdV MapSource;
		private QvxMapShared.Maps.IMapControlQvx1 MapControl;
		/// <summary>
		/// Images are added only when UseInternalCaches is set, and the cache is emptied by
		/// ResetDone.
		/// </summary>
		private QvX.ObjectCache<string, WN> Cache;

		private System.Threading.Timer UpdateTimer;

		public JobRunner(MdV mapSource, QvxMapShared.Maps.IMapControlQvx1 mapControl) 
		{
			JobsOpen = new System.Collections.Concurrent.ConcurrentDictionary<string, TileJob>();
			MapSource = mapSource;
			MapControl = mapControl;
			Cache = new ObjectCache<string, WN>(500, $"Image Saver {MapSource.MarkEx.Mark.Name}");

			// Only map items with UseServerAuto get the timer; intervalMs is 2*60*1000 = 120000,
			// so every two minutes the cache is cleared and all jobs render again.
			if (MapSource.MarkEx is QvX.Db.MapEx && (MapSource.MarkEx.Mark as QvX.Db.MapItem).UseServerAuto)
			{
				int intervalMs = 2 * 60 * 1000;
				UpdateTimer = new System.Threading.Timer((arg) => { ResetDone(); }, null, intervalMs, intervalMs);
			}
		}

		public void Dispose()
		{
			UpdateTimer?.Dispose();

			// Cancelling each token lets a render still awaiting GetRenderedImage2 stop and drop
			// its result.
			foreach (var job in JobsOpen)
				job.Value?.CTS?.Cancel();

			JobsOpen.Clear();
		}

		private void Render()
		{
			(MapControl as QvxMapShared.Maps.World.WorldGlobeOGL).TilePreparerLoop.Start();
		}

		public bool Done { get { return LoadDone; } set { LoadDone = value; } }
		private bool LoadDone;

		public System.Collections.Generic.ICollection<TileJob> Jobs { get { return JobsOpen.Values; } }

		public async Task DoJob(TileJob job)
		{
			// Busy is set before the first await, so a second call for the same job returns here
			// instead of rendering it twice.
			if (job.CTS.IsCancellationRequested) return;
			if (MapControl.Layer.Basemap == null) return;
			if (job.Done) return;
			if (job.Busy) return;

			job.Busy = true;

			bool renderStart = false;

			if (MapSource.Visible)
			{
				if (Cache.TryGetValue(job.Key.LevelKey, out var image1))
				{
					job.Image = image1;
					renderStart = true;
				}
				else if (MapControl.Layer.Basemap != null)
				{
					var size = MapControl.Layer.Basemap.OriginalTilePixelSize;
					var renderer = new QvxMapShared.Maps.Scene.GraphicsRendererImg32OpenCv(size.Width, size.Height, QvxAppShared.QvxApp.Settings.Maps.TileSegmentCount);
					renderer.NeedBackground = MapSource.NeedBackground();

					try
					{
						// Any exception is swallowed; the image is then judged by its content and
						// the token below.
						await MapSource.GetRenderedImage2(job.Key, renderer, null, job.CTS.Token);

						if (MapSource.MarkEx is QvX.Db.MapEx)
						{
							var opacity = (MapSource.MarkEx.Mark as QvX.Db.MapItem).OverlayAlpha;

							if (opacity != 0xff)
								renderer.Image.SetOpacity(opacity);
						}

						// FullyCovering is set only when the image is neither plain 0x00 nor plain
						// 0x000000ff.
						if (!renderer.Image.IsPlain(0x00) && !renderer.Image.IsPlain(0x000000ff))
							job.Key.FullyCovering = true;
					}
					catch (Exception)
					{
					}

					// An empty image or a cancelled job leaves the job without an image, but a
					// redraw is still requested if it had one, so the old tile disappears.
					if (renderer.Image.IsPlain(0x00) || job.CTS.Token.IsCancellationRequested)
					{
						renderStart = job.Image != null;
						job.Image = null;
					}
					else
					{
						job.Image = renderer.Image;

						if (QvxAppShared.QvxApp.Settings.Maps.TestDebug.UseInternalCaches)
							Cache.AddItem(job.Key.LevelKey, job.Image);

						renderStart = true;
					}

					renderer = null;
				}
			}
			else
			{
				// A hidden source renders nothing and only redraws if an image is still attached.
				renderStart = job.Image != null;
			}

			if (renderStart)
				MapControl.Render2(QvxMapShared.Maps.World.eRenderLoopFlags.LayerDirty | QvxMapShared.Maps.World.eRenderLoopFlags.Delayed);

			// Done is set even after a failed render, so the job is not retried until ResetDone.
			job.Done = true;
			job.Busy = false;

			Render();
		}

		public void UpdateImageList(System.Collections.Generic.Dictionary<string, LocationArea> keys)
		{
			int count = 0;

			foreach (var key in JobsOpen)
			{
				if (!keys.ContainsKey(key.Key))
				{
					JobsOpen.TryRemove(key.Key, out var removedJob);
					removedJob.CTS.Cancel();
				}
			}

			foreach (var scene in keys)
			{
				if (!JobsOpen.ContainsKey(scene.Key))
				{
					var newJob = new TileJob { Key = scene.Value, CTS = new System.Threading.CancellationTokenSource() };

					JobsOpen.TryAdd(scene.Key, newJob);
					count++;
				}
			}

			if (count > 0)
			{
				// Downloads are cancelled only when no job is busy.
				if (Busy == 0)
					MapSource.CancelDownload();

				Render();
			}
		}

		public void ResetDone()
		{
			ClearCache();

			foreach (TileJob job in JobsOpen.Values)
				job.Done = false;

			Done = false;

			MapSource.CancelDownload();

			Render();
		}

		public void ClearCache()
		{
			Cache.Clear();
		}

		public WN GetImage(string key)
		{
			if (JobsOpen.ContainsKey(key))
				return JobsOpen[key].Image;

			return null;
		}

		public int Count { get { return JobsOpen.Count; } }
		public int OpenItems { get { return JobsOpen.Count(j => !j.Value.Done); } }
		public int Busy { get { return JobsOpen.Count(j => j.Value.Busy); } }
	}
}
