/*
 * Builds point-of-interest sources for map items and keeps one ViewModel per POI database file.
 * Create picks an online, T4a or Qmv source from the map's flags. The offline sources get their
 * database through GetOrCreatePoiDb, so sources opened on the same path string share one ViewModel
 * and connection. Create also seeds the map's visible categories when none are set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using LanraVia.Db;
using LanraVia.Files;
using LanraVia.Qmv;

namespace LanraVia.Pois
{


	public class PoiManager
		{
			/// <summary>
			/// Keyed by the exact path string, so two spellings of one file give two entries.
			/// </summary>
			private static Dictionary<string, ViewModel> _allPoiDbs = new Dictionary<string, ViewModel>();


			[MethodImpl(MethodImplOptions.NoInlining)]
			public static ViewModel GetOrCreatePoiDb(string file)
			{
				if (!_allPoiDbs.ContainsKey(file))
				{
					var con = new SQLite.SQLiteConnectionEx(file, true, false) {AutoClose = true};
					var vm = new ViewModel(con, con.DatabasePath, Path.GetFileNameWithoutExtension(file), EnumsConsts.eDatatypes.Poi);
					_allPoiDbs.Add(file, vm);
				}

				return _allPoiDbs[file];
			}

            [MethodImpl(MethodImplOptions.NoInlining)]
			public static IPoiSource Create(MapItem map, RenderThemeEx rendertheme = null, string realpath = null)
			{
				// create depending in map type, layertype
				IPoiSource poisource = null;
				// Online layers are checked first. An offline map that is neither T4a nor Qmv
				// leaves poisource null, so no categories are seeded.
				if (map.IsOnlinePoiLayer)
				{
					poisource = new OnlinePoisPoiSource(map) {RenderthemeEx = rendertheme};
				}
				else if (map.IsOfflineMap)
				{
					var file = String.IsNullOrEmpty(realpath) ? Rootfolder.ToRealPath(map.Url) : realpath;
					if (String.IsNullOrEmpty(file)) return null;
					if (map.IsT4a)
					{
						poisource = new T4aPoiSource(map, file) {RenderthemeEx = rendertheme};
					}
					else
						if (map.IsQmv)
					{
						poisource = new QmvPoiSource(map, file) {RenderthemeEx = rendertheme};
					}
				}

				// set visible poi categories if null
				if (poisource != null)
					if (map.Vecmapsettings.VisiblePoiCategories == null)
				{
					var defaultlist = poisource.PoiCategories.Where(c => c.DefaultVsisible).Select(c => c.Key).ToList();
					// If no category is default-visible, the first category's key is used. With no
					// categories at all, this list holds a single null.
					if (defaultlist.Count() == 0)
						defaultlist = new List<string>(){poisource.PoiCategories.FirstOrDefault()?.Key};
					var vm = map.Vecmapsettings;
					vm.VisiblePoiCategories = defaultlist;
					// Written back through the setter, which a value-type settings object needs
					// for the change to reach the map.
					map.Vecmapsettings = vm;
				}


				return poisource;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool IsPoi(IMark mark)
			{
				return (mark is MapItem && (mark as MapItem).IsOfflinePoiLayer);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool IsPoi(string filename)
			{
				return Filetypes.MatchContent(filename, Subtype.Poi);
			}

	}

}
