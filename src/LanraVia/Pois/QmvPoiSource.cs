/*
 * Serves points of interest from a Qmv database file. The constructor binds to the ViewModel
 * cached for the file. The lazily built PoiGroupKeys map each group to comma-separated tag
 * keywords, and PoiCategories lists the groups offered, with Places, Petrol, Accommodation,
 * Camping and Supermarket flagged true. GetQueryParams returns the table name, an optional filter
 * clause and the base select as separate strings.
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
    /// Created by PoiManager.Create for offline maps where IsQmv is set and IsT4a is not, since the
    /// T4a check runs first.
    /// </summary>
    public class QmvPoiSource : IPoiSource
    {

        private MapItem _map;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QmvPoiSource(MapItem map, string file)
        {
            // Goes through the PoiManager cache, so every source on the same path shares one
            // ViewModel.
            Viewmodel = PoiManager.GetOrCreatePoiDb(file);
            _map = map;
        }


        RenderThemeEx _renderthemeEx;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetListIcon(string iconname)
        {
            // Builds the icon through PoiHelper at size 16 from the current render theme. That
            // theme is null when Create was called without one.
            return PoiHelper.GetListIconAsByteArray(iconname, RenderthemeEx, 16);
        }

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
                // Built on first read and cached per instance. Keywords are plain fragments or tag
                // prefixes such as natural=. Some overlap across groups: emergency appears in both
                // Health and Police, and fast_food in both Restaurant and Fastfood.
                if (_poiGroupKeys == null)
                {
                    _poiGroupKeys = new Dictionary<PoiGroup, string>();
                    _poiGroupKeys.Add(PoiGroup.Road_Surface, "surface");
                    _poiGroupKeys.Add(PoiGroup.Petrol, "fuel,petrol,diesel,gas");
                    _poiGroupKeys.Add(PoiGroup.Camping, "camp,hut,caravan");
                    _poiGroupKeys.Add(PoiGroup.Accommodation, "hotel,hostel,motel,lodge,ressort,resort,guest,chalet,bed,breakfast");
                    _poiGroupKeys.Add(PoiGroup.Supermarket, "supermarket");
                    _poiGroupKeys.Add(PoiGroup.Toilet, "ablutions,abattoir,wc,toilet");
                    _poiGroupKeys.Add(PoiGroup.Health, "hospital,pharma,emergency,rescue,doctor,medical,clinic,dentist");
                    _poiGroupKeys.Add(PoiGroup.ATM, "atm");
                    _poiGroupKeys.Add(PoiGroup.Bank, "bank,bureau_de_change");
                    _poiGroupKeys.Add(PoiGroup.Restaurant, "restaurant,bistro,food,cafe,coffee,amenity=bar,fast_food,drinking,biergarten,amenity=pub");
                    _poiGroupKeys.Add(PoiGroup.Fastfood, "amenity=fast_food");
                    _poiGroupKeys.Add(PoiGroup.PublicTransport, "railway,aerodrome,airport,bus_stop,bus_station,tram_stop,light_rail,tram,subway,ferry_terminal");
                    _poiGroupKeys.Add(PoiGroup.Shopping, "shop");
                    _poiGroupKeys.Add(PoiGroup.Laundry, "laundry,dry_cleaning");
                    _poiGroupKeys.Add(PoiGroup.Parking, "parking");
                    _poiGroupKeys.Add(PoiGroup.Police, "police,control,emergency,customs,immigration,border,security,ranger");
                    _poiGroupKeys.Add(PoiGroup.E_Charging, "charging");
                    _poiGroupKeys.Add(PoiGroup.Natural, "natural=");
                    _poiGroupKeys.Add(PoiGroup.Amenity, "amenity=");
                    _poiGroupKeys.Add(PoiGroup.Leisure, "leisure=");
                    _poiGroupKeys.Add(PoiGroup.Tourism, "tourism=");
                    _poiGroupKeys.Add(PoiGroup.Historic, "historic=");
                    _poiGroupKeys.Add(PoiGroup.Religion, "religion=,place_of_worship,cemetery");
                    _poiGroupKeys.Add(PoiGroup.Military, "military=");
                    _poiGroupKeys.Add(PoiGroup.Places, "place=");
                    _poiGroupKeys.Add(PoiGroup.QVWP, "qvwp");

                    // AllOthers joins every keyword of the 26 groups above into one comma list,
                    // running from surface through qvwp. It is computed before All and None are
                    // added; joined afterwards, their null values would add empty entries to the
                    // list.
                    var allothers = String.Join(",", _poiGroupKeys.Values);
                    _poiGroupKeys.Add(PoiGroup.AllOthers, allothers);

                    // All and None carry no keywords.
                    _poiGroupKeys.Add(PoiGroup.All, null);
                    _poiGroupKeys.Add(PoiGroup.None, null);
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
                // Built once, in this order. The first entry, All, is what Create falls back to
                // when no category is default-visible.
                if (_cats == null)
                {
                    _cats = new List<Category>();
                    _cats.Add(new Category(PoiGroup.All, "osm16_poi", false));
                    _cats.Add(new Category(PoiGroup.Places, "place=town", true));
                    _cats.Add(new Category(PoiGroup.Road_Surface, "osm16_surface", false));
                    _cats.Add(new Category(PoiGroup.Petrol, "amenity=fuel", true));
                    _cats.Add(new Category(PoiGroup.Accommodation, "tourism=hotel", true));
                    _cats.Add(new Category(PoiGroup.Camping, "tourism=camp_site", true));
                    _cats.Add(new Category(PoiGroup.Supermarket, "shop=supermarket", true));
                    _cats.Add(new Category(PoiGroup.Restaurant, "amenity=restaurant", false));
                    _cats.Add(new Category(PoiGroup.ATM, "amenity=atm", false));
                    _cats.Add(new Category(PoiGroup.Shopping, "shop", false));
                    _cats.Add(new Category(PoiGroup.Fastfood, "amenity=fast_food", false));
                    _cats.Add(new Category(PoiGroup.Laundry, "shop=laundry", false));
                    _cats.Add(new Category(PoiGroup.Tourism, "tourism=information", false));
                    _cats.Add(new Category(PoiGroup.Bank, "amenity=bank", false));
                    _cats.Add(new Category(PoiGroup.Health, "amenity=hospital", false));
                    _cats.Add(new Category(PoiGroup.Toilet, "amenity=toilets", false));
                    _cats.Add(new Category(PoiGroup.Religion, "amenity=place_of_worship,religion=christian", false));
                    _cats.Add(new Category(PoiGroup.E_Charging, "amenity=charging_station", false));
                    _cats.Add(new Category(PoiGroup.PublicTransport, "amenity=bus_station", false));
                    _cats.Add(new Category(PoiGroup.Parking, "amenity=parking", false));
                    _cats.Add(new Category(PoiGroup.Police, "amenity=police", false));
                    _cats.Add(new Category(PoiGroup.Natural, "natural=peak", false));
                    _cats.Add(new Category(PoiGroup.Amenity, "osm16_poi", false));
                    _cats.Add(new Category(PoiGroup.Leisure, "leisure=playground", false));
                    _cats.Add(new Category(PoiGroup.Historic, "historic=memorial", false));
                    _cats.Add(new Category(PoiGroup.Military, "military=bunker", false));
                    // AllOthers, QVWP, Amenity and All all use the same osm16_poi string.
                    _cats.Add(new Category(PoiGroup.AllOthers, "osm16_poi", false));
                    _cats.Add(new Category(PoiGroup.QVWP, "osm16_poi", false));
                }
                return _cats;
            }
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
            private set {_viewmodel = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IMark ToWp(IMark poimark)
        {
            // Returns the mark unchanged; this source does no conversion.
            return poimark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetQueryParams(string filter, out string tablename, out string where, out string sql)
        {
            // The filter is wrapped in %…% and each double quote is doubled. For example, filter
            // ab"c gives ' WHERE label LIKE "%ab""c%" OR info LIKE "%ab""c%"'. A null or empty
            // filter gives an empty string.
            tablename = "Pois";
            where = String.IsNullOrEmpty(filter) ? "" : $" WHERE label {("LIKE \"%" + filter.Replace("\"", "\"\"") + "%\"")} OR info {("LIKE \"%" + filter.Replace("\"", "\"\"") + "%\"")}";

            // The sql string does not contain the where clause; the two are returned separately.
            sql = $"SELECT label as Name, info, lat, lon, tags FROM {tablename} INNER JOIN styles ON styles.Id=pois.styleid";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetMapQuery(string categorielistcomma, object[] args)
        {
            throw new NotImplementedException();
        }

    }
}
