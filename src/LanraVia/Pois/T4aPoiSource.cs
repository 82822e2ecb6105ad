/*
 * Serves points of interest from a T4a database file. It shares the database layer with the Qmv
 * source through PoiManager's cache and builds the same SQL pieces. Its PoiGroupKeys map groups to
 * T4a category names rather than tag keywords, and its list icons come from the render theme. All
 * 23 listed categories are flagged true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using LanraVia.Db;
using LanraVia.Portal;
using LanraVia.Qmv;

namespace LanraVia.Pois
{
    /// <summary>
    /// Created by PoiManager.Create for offline maps with IsT4a set; this check runs before IsQmv.
    /// </summary>
    public class T4aPoiSource : IPoiSource
    {
        private MapItem _map;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T4aPoiSource(MapItem map, string file)
        {
            // Reuses the cached ViewModel for this path, sharing its connection with any other
            // source on the same file.
            Viewmodel = PoiManager.GetOrCreatePoiDb(file);
            _map = map;
        }


        RenderThemeEx _renderthemeEx;

        public RenderThemeEx RenderthemeEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _renderthemeEx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _renderthemeEx = value; }
        }


        Dictionary<PoiGroup, string> _poiGroupKeys;
        public Dictionary<PoiGroup, string> PoiGroupKeys
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Built on first read and cached. The values are T4a category names matched as
                // text. Unlike the Qmv source, there are no AllOthers, All or None entries.
                // Several groups take another name: Bank maps to Money and PublicTransport to
                // Transportation.
                if (_poiGroupKeys == null)
                {
                    _poiGroupKeys = new Dictionary<PoiGroup, string>();
                    _poiGroupKeys.Add(PoiGroup.Activity, "Activity");
                    _poiGroupKeys.Add(PoiGroup.Attraction, "Attraction");
                    _poiGroupKeys.Add(PoiGroup.Petrol, "fuel");
                    _poiGroupKeys.Add(PoiGroup.AutoServices, "Auto Services");
                    _poiGroupKeys.Add(PoiGroup.Camping, "Camping");
                    _poiGroupKeys.Add(PoiGroup.CivilInfrastructure, "Civil Infrastructure");
                    _poiGroupKeys.Add(PoiGroup.CommercialIndustrial, "Commercial & Industrial");
                    _poiGroupKeys.Add(PoiGroup.EmergencyServices, "Emergency Services");
                    _poiGroupKeys.Add(PoiGroup.Entertainment, "Entertainment");
                    _poiGroupKeys.Add(PoiGroup.FoodDrink, "Food & Drink");
                    _poiGroupKeys.Add(PoiGroup.LandMark, "Land Mark");
                    _poiGroupKeys.Add(PoiGroup.Lodging, "Lodging");
                    _poiGroupKeys.Add(PoiGroup.LodgingInfrastructure, "Lodging Infrastructure");
                    _poiGroupKeys.Add(PoiGroup.Bank, "Money");
                    _poiGroupKeys.Add(PoiGroup.Places, "Places_"); // sign: underscore is to distinguish from "Property"
                    _poiGroupKeys.Add(PoiGroup.ProtectedAreas, "Protected Areas");
                    _poiGroupKeys.Add(PoiGroup.RoadMarker, "Road Marker");
                    _poiGroupKeys.Add(PoiGroup.ScenicRoutes, "Scenic Routes");
                    _poiGroupKeys.Add(PoiGroup.Services, "Services");
                    _poiGroupKeys.Add(PoiGroup.Shopping, "Shopping");
                    _poiGroupKeys.Add(PoiGroup.SpecialistServices, "Specialist Services");
                    _poiGroupKeys.Add(PoiGroup.TouristInformation, "Tourist Information");
                    _poiGroupKeys.Add(PoiGroup.PublicTransport, "Transportation");
                }
                return _poiGroupKeys;
            }
        }


        List<Category> _cats;
        public List<Category> PoiCategories
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The 23 entries pair each group of PoiGroupKeys with a png file name, in the same
                // order. The first, Activity, is the key Create falls back to if no category is
                // default-visible.
                if (_cats == null)
                {
                    _cats = new List<Category>();


                    _cats.Add(new Category(PoiGroup.Activity, "activet_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.Attraction, "attract_medium_4.png", true));
                    _cats.Add(new Category(PoiGroup.Petrol, "petrol_medium.png", true));
                    _cats.Add(new Category(PoiGroup.AutoServices, "auto_service_medium_1.png", true));
                    _cats.Add(new Category(PoiGroup.Camping, "camp_medium.png", true));
                    _cats.Add(new Category(PoiGroup.CivilInfrastructure, "govermbuild_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.CommercialIndustrial, "mine_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.EmergencyServices, "emergency_medium_1.png", true));
                    _cats.Add(new Category(PoiGroup.Entertainment, "entertain_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.FoodDrink, "food_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.LandMark, "landmark_med_1.png", true));
                    _cats.Add(new Category(PoiGroup.Lodging, "bed_medium_9.png", true));
                    _cats.Add(new Category(PoiGroup.LodgingInfrastructure, "ablution_medium.png", true));
                    _cats.Add(new Category(PoiGroup.Bank, "money_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.Places, "city_medium.png", true));
                    _cats.Add(new Category(PoiGroup.ProtectedAreas, "protect_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.RoadMarker, "road_marker_medium_1.png", true));
                    _cats.Add(new Category(PoiGroup.ScenicRoutes, "mount_pass_medium_3.png", true));
                    _cats.Add(new Category(PoiGroup.Services, "services_medium_1.png", true));
                    _cats.Add(new Category(PoiGroup.Shopping, "shop_medium_11.png", true));
                    _cats.Add(new Category(PoiGroup.SpecialistServices, "specservice_medium_3.png", true));
                    _cats.Add(new Category(PoiGroup.TouristInformation, "info_medium_2.png", true));
                    _cats.Add(new Category(PoiGroup.PublicTransport, "transprt_medium_3.png", true));
                }
                return _cats;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetListIcon(string iconname)
        {
            // Requires RenderthemeEx to be set. Create leaves it null when called without a theme,
            // and this call then throws NullReferenceException.
            return RenderthemeEx.GetStyleIconPoi(iconname);
        }

        ViewModel _viewmodel;

        public ViewModel Viewmodel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _viewmodel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _viewmodel = value;}
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IMark ToWp(IMark poimark)
        {
            // Passes the mark through unchanged.
            return poimark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetQueryParams(string filter, out string tablename, out string @where, out string sql)
        {
            tablename = "Pois";
            // Same clause as the Qmv source. Filter ab"c becomes ' WHERE label LIKE "%ab""c%" OR
            // info LIKE "%ab""c%"', and a null or empty filter gives an empty string.
            @where = String.IsNullOrEmpty(filter) ? "" : $" WHERE label {("LIKE \"%" + filter.Replace("\"", "\"\"") + "%\"")} OR info {("LIKE \"%" + filter.Replace("\"", "\"\"") + "%\"")}";
            // Joins Pois to styles on styleid. The where string is kept separate and is not
            // appended here.
            sql = $"SELECT label as Name, info, lat, lon, tags FROM {tablename} INNER JOIN styles ON styles.Id=pois.styleid";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetMapQuery(string categorielistcomma, object[] args)
        {
            throw new NotImplementedException();
        }

    }
}
