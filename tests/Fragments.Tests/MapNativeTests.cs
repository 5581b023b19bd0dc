using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using DevExpress.Map.Native;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using Xunit;

namespace Fragments.Tests
{
    public class MapNativeTests
    {
        const string ReverseAnswer = "<reversegeocode><result lat=\"35.7\" lon=\"51.4\">Enghelab St, Tehran</result>" +
            "<addressparts><road>Enghelab St</road><city>Tehran</city><country_code>ir</country_code></addressparts></reversegeocode>";
        const string SearchAnswer = "<searchresults><place lat=\"29.6\" lon=\"52.5\" display_name=\"Shiraz, Fars\"><city>Shiraz</city><state>Fars</state></place>" +
            "<place lat=\"32.6\" lon=\"51.6\" display_name=\"Isfahan\"><city>Isfahan</city></place></searchresults>";

        [Fact]
        public void OsmGeocodeAndSearch_RequestTheServiceAndRaiseTheirResults()
        {
            int port = FreePort();
            var requests = new List<string>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                var server = new Thread(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext c;
                        try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
                        requests.Add(c.Request.Url.PathAndQuery);
                        byte[] body = Encoding.UTF8.GetBytes(c.Request.Url.AbsolutePath.EndsWith("reverse") ? ReverseAnswer : SearchAnswer);
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                });
                server.Start();
                OsmRestClientBase.ServiceRoot = "http://127.0.0.1:" + port + "/";
                // no UI thread here: answers are handled on the download thread
                SynchronizationContext.SetSynchronizationContext(null);

                var geocode = new OsmGeocodeData();
                LocationInformationReceivedEventArgs received = null;
                var done = new ManualResetEvent(false);
                geocode.LocationInformationReceived += (s, e) => { received = e; done.Set(); };
                geocode.RequestLocationInformation(new GeoPoint(35.7, 51.4), 25, "fa", "me");
                Assert.True(done.WaitOne(10000));
                Assert.Null(received.Error);
                Assert.Equal("me", received.UserState);
                LocationInformation place = received.Result.Locations.Single();
                Assert.Equal("Tehran", ((OsmAddress)place.Address).City);
                Assert.Equal("Enghelab St, Tehran", place.Address.FormattedAddress);
                Assert.Equal(51.4, ((MapPushpin)geocode.Items.Single()).Location.Longitude);

                var search = new OsmSearchData();
                BingSearchCompletedEventArgs found = null;
                done.Reset();
                search.SearchCompleted += (s, e) => { found = e; done.Set(); };
                search.Search("city", "en", new[] { "ir" }, new SearchBoundingBox(44, 40, 63, 25), 5);
                Assert.True(done.WaitOne(10000));
                Assert.Equal(new[] { "Shiraz, Fars", "Isfahan" }, found.RequestResult.SearchResults.Select(r => r.DisplayName));
                Assert.Equal("Fars", ((OsmAddress)((LocationInformation)search.Items[0].Information).Address).State);
                server.Join();
            }
            Assert.Contains("zoom=18", requests[0]);
            Assert.Contains("viewbox=44,40,63,25", requests[1]);
        }

        static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void BingConversions_MapCoreDataToPublicTypes()
        {
            var info = BingServicesUtils.CreateInfoLocations(new[]
            {
                new BingLocationData
                {
                    Name = "Azadi Sq", EntityType = "Landmark", Confidence = Confidence.Medium, MatchCode = MatchCode.Good,
                    Point = new CoordinatesCore(35.69, 51.33), BoundingBox = new BingBoundingBoxCore(35.6, 51.2, 35.8, 51.4),
                    Address = new BingAddressCore { Locality = "Tehran", AdminDistrict2 = "Tehran County", PostalCode = "1459" }
                },
                null
            });
            var first = (BingLocationInformation)info[0];
            var address = (BingAddress)first.Address;
            Assert.Equal("Tehran County", address.District);
            Assert.Equal("1459", address.PostalTown);
            Assert.Equal(BingConfidence.Medium, first.Confidence);
            Assert.Equal(51.2, first.BoundingBox.WestLongitude);
            Assert.Equal(35.8, first.BoundingBox.NorthLatitude);
            Assert.Null(info[1]);

            Assert.Equal(BingManeuverType.TurnLeft, BingServicesUtils.ConvertToBingManeuverType("TurnLeft"));
            Assert.Equal(BingManeuverType.Unknown, BingServicesUtils.ConvertToBingManeuverType("Fly"));
            Assert.IsType<LocationWaypoint>(BingServicesUtils.CreateCoreWaypoint(new RouteWaypoint("Tehran", new GeoPoint(1, 2))));
            Assert.Equal("Tehran", ((KeywordWaypoint)BingServicesUtils.CreateCoreWaypoint(new RouteWaypoint("Tehran", null))).Keyword);
            Assert.Null(BingServicesUtils.ConvertToBinHints(new Hint[] { null })[0]);
            Assert.Null(ServiceUtils.ConvertToGeoPoint(null));
        }

        class Circle : MapItem { }

        class Factory : IClusterItemFactory
        {
            public Func<IList<MapItem>, MapItem> Make;
            public MapItem CreateClusterItem(IList<MapItem> objects) => Make(objects);
        }

        [Fact]
        public void ClusterAdapter_PassesOnlyMapItemsAndRejectsNonClusterResults()
        {
            IList<MapItem> seen = null;
            var factory = new Factory { Make = items => { seen = items; return new MapPushpin(); } };
            var adapter = new MapClusterFactoryAdapter(factory);
            var pin = new MapPushpin();
            Assert.IsType<MapPushpin>(adapter.CreateClusterItem(new List<IClusterable> { pin, new OtherClusterable() }));
            Assert.Same(pin, seen.Single());
            Assert.Null(adapter.CreateClusterItem(null));
            factory.Make = items => new Circle();
            Assert.Throws<ClusterTypeMismatchException>(() => adapter.CreateClusterItem(new List<IClusterable> { pin }));
        }

        class OtherClusterable : IClusterable { }

        [Fact]
        public void ParserData_LoadsNothingWithoutCompleteSettings()
        {
            var adapter = new SqlGeometryDataAdapter { ConnectionString = "Server=127.0.0.1", SqlText = "select 1" };
            Assert.Empty(new ParserData(adapter).ParseData());
        }
    }
}
