/*
 * Turns parsed OSM location data into LocationInformation objects and converts a SearchBoundingBox
 * into the core OSM box that the search REST client uses. CreateInfoLocations maps each element
 * through CreateInfoLocation. That method converts the point with ServiceUtils and builds an
 * OsmAddress that uses the location's name as the formatted address.
 */
using DevExpress.Map;
using DevExpress.Map.Native;

namespace DevExpress.XtraMap.Native {
    public static class OsmServiceUtils {
        /// <summary>
        /// Null gives null. The edges are passed in the order west, north, east, south.
        /// </summary>
        public static OsmBoundingBoxCore ConvertToBoundingBox(SearchBoundingBox boundingBox) {
            if(boundingBox == null)
                return null;
            return new OsmBoundingBoxCore(boundingBox.WestLongitude, boundingBox.NorthLatitude, boundingBox.EastLongitude, boundingBox.SouthLatitude);
        }
        /// <summary>
        /// A null locationData throws when its Point is read. Name serves as DisplayName and is
        /// also passed on as the address's FormattedAddress.
        /// </summary>
        public static LocationInformation CreateInfoLocation(OsmLocationData locationData) {
            return new LocationInformation() {
                Location = ServiceUtils.ConvertToGeoPoint(locationData.Point),
                Address = ConvertToOsmAddress(locationData.Address, locationData.Name),
                DisplayName = locationData.Name
            };
        }
        /// <summary>
        /// Same length and order as the input array. A null array throws when its Length is read.
        /// </summary>
        public static LocationInformation[] CreateInfoLocations(OsmLocationData[] locations) {
            LocationInformation[] informations = new LocationInformation[locations.Length];
            for(int iter = 0;iter < informations.Length;iter++) {
                informations[iter] = CreateInfoLocation(locations[iter]);
            }
            return informations;
        }

        /// <summary>
        /// An address of any other core type gives null. FormattedAddress comes from the argument,
        /// not from the core address.
        /// </summary>
        static AddressBase ConvertToOsmAddress(AddressCoreBase address, string formattedAddress) {
            OsmAddressCore osmAddressCore = address as OsmAddressCore;
            if(osmAddressCore == null) {
                return null;
            }
            return new OsmAddress() {
                City = osmAddressCore.City,
                CityDistrict = osmAddressCore.CityDistrict,
                River = osmAddressCore.River,
                Country = osmAddressCore.Country,
                CountryCode = osmAddressCore.CountryCode,
                FormattedAddress = formattedAddress,
                County = osmAddressCore.County,
                CountyDistrict = osmAddressCore.CountyDistrict,
                HouseNumber = osmAddressCore.HouseNumber,
                Postcode = osmAddressCore.Postcode,
                Road = osmAddressCore.Road,
                Suburb = osmAddressCore.Suburb,
                State = osmAddressCore.State,
                StateDistrict = osmAddressCore.StateDistrict,
                Town = osmAddressCore.Town,
                Village = osmAddressCore.Village
            };
        }
    }
}
