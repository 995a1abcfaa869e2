namespace Amazon.Tests {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Web.Services.Protocols;
    using Xunit;
    
    public class StandIn : IDisposable {
        
        public readonly string Url;
        
        readonly HttpListener listener;
        
        public StandIn() {
            // Binding to port 0 lets the operating system choose a free port; the probe is stopped
            // at once so that HttpListener can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            // Start returns with the listener already accepting requests, and requests are
            // answered on a background thread, so the tests' blocking calls get their replies.
            // HttpListener requires the trailing slash on the prefix.
            this.listener = Stubs.AmazonStandIn.Start(prefix);
            this.Url = prefix + "onca/soap3";
        }
        
        public void Dispose() {
            this.listener.Stop();
        }
    }
    
    /// <summary>
    /// xUnit builds one StandIn for the whole class and passes it to the constructor, but it
    /// creates a new instance of this class for every test, so each test gets a fresh proxy.
    /// </summary>
    public class AmazonSearchServiceTests : IClassFixture<StandIn> {
        
        readonly AmazonSearchService service = new AmazonSearchService();
        
        public AmazonSearchServiceTests(StandIn standIn) {
            this.service.Url = standIn.Url;
        }
        
        /// <summary>
        /// Assert.Equal compares the sequences element by element, so the catalog's order matters
        /// as well as the set of ASINs; TotalResults is a string, hence the ToString.
        /// </summary>
        static void Found(ProductInfo info, params string[] asins) {
            Assert.Equal(asins, info.Details.Select(product => product.Asin));
            Assert.Equal(asins.Length.ToString(), info.TotalResults);
        }
        
        [Fact]
        public void KeywordSearchReturnsTheMatchingProducts() {
            var info = this.service.KeywordSearchRequest(new KeywordRequest { keyword = "jazz" });
            Found(info, "B000000001", "B000000002");
            Assert.Equal(new[] { "Blue Harbor Jazz", "Late Jazz on the River" }, info.Details.Select(product => product.ProductName));
            Assert.Equal(new[] { "Tom Reyes", "Mira Cole" }, info.Details[1].Artists);
            Assert.Equal(new[] { "Harbor Lights", "Night Ferry" }, info.Details[0].Tracks.Select(track => track.TrackName));
            Assert.Equal("$14.49", info.Details[1].OurPrice);
            Assert.Null(this.service.KeywordSearchRequest(new KeywordRequest { keyword = "no such thing" }).Details);
        }
        
        [Fact]
        public void EachSearchFindsTheProductsItsKeyNames() {
            // A text stream matches a product whose name contains any one of its
            // whitespace-separated words, so "harbor garden" finds one product for each word.
            Found(this.service.TextStreamSearchRequest(new TextStreamRequest { textStream = "harbor garden" }), "B000000001", "B000000003");
            // The power query is split on "and", and only the text after each colon is kept. The
            // labels artist: and title: are ignored, and both "mira" and "river" must appear in
            // the same product's name, artists, authors or manufacturer.
            Found(this.service.PowerSearchRequest(new PowerRequest { power = "artist: mira and title: river" }), "B000000002");
            Found(this.service.BrowseNodeSearchRequest(new BrowseNodeRequest { browse_node = "30" }), "B000000001", "B000000002");
            // The ASIN list is split on commas and trimmed, then each ASIN is matched exactly.
            Found(this.service.AsinSearchRequest(new AsinRequest { asin = "B000000001,B000000004" }), "B000000001", "B000000004");
            Found(this.service.UpcSearchRequest(new UpcRequest { upc = "012345678902" }), "B000000002");
            Found(this.service.SkuSearchRequest(new SkuRequest { sku = "BW-LAMP-01" }), "B000000005");
            Found(this.service.AuthorSearchRequest(new AuthorRequest { author = "cole" }), "B000000003");
            // Artist and author searches look for case-insensitive substrings, so "cole" finds
            // "Mira Cole".
            Found(this.service.ArtistSearchRequest(new ArtistRequest { artist = "cole" }), "B000000001", "B000000002");
            Found(this.service.ActorSearchRequest(new ActorRequest { actor = "ada wells" }), "B000000004");
            Found(this.service.ManufacturerSearchRequest(new ManufacturerRequest { manufacturer = "brightwell" }), "B000000005");
            Found(this.service.DirectorSearchRequest(new DirectorRequest { director = "okafor" }), "B000000004");
            Found(this.service.ListManiaSearchRequest(new ListManiaRequest { lm_id = "LM1" }), "B000000001", "B000000002");
            Found(this.service.WishlistSearchRequest(new WishlistRequest { wishlist_id = "WL1" }), "B000000002", "B000000003", "B000000004");
            // Results are the products listed in B000000002's SimilarProducts, returned in catalog
            // order rather than in the order of that list.
            Found(this.service.SimilaritySearchRequest(new SimilarityRequest { asin = "B000000002" }), "B000000001", "B000000004");
        }
        
        [Fact]
        public void BlendedSearchGivesOneProductLinePerCatalog() {
            // Products matching "cole" are grouped by their Catalog value in order of first
            // appearance, which gives one ProductLine per group with Mode set to that value.
            var lines = this.service.BlendedSearchRequest(new BlendedRequest { blended = "cole" });
            Assert.Equal(new[] { "Music", "Book" }, lines.Select(line => line.Mode));
            Found(lines[0].ProductInfo, "B000000001", "B000000002");
            Found(lines[1].ProductInfo, "B000000003");
        }
        
        [Fact]
        public void ExchangeSearchDescribesTheOfferAndRejectsAnUnknownId() {
            // The exchange id is searched for across every product's third-party offers. The title
            // and ASIN come from the product that holds the offer, and the nickname comes from the
            // seller record.
            var listing = this.service.ExchangeSearchRequest(new ExchangeRequest { exchange_id = "X3" });
            Assert.Equal("The Quiet Garden", listing.ExchangeTitle);
            Assert.Equal("B000000003", listing.ExchangeAsin);
            Assert.Equal("$4.25", listing.ExchangePrice);
            Assert.Equal("harbor_records", listing.ExchangeSellerNickname);
            Assert.Throws<SoapException>(() => this.service.ExchangeSearchRequest(new ExchangeRequest { exchange_id = "X9" }));
        }
        
        [Fact]
        public void SellerProfileSearchReturnsTheSellerWithItsFeedback() {
            var seller = this.service.SellerProfileSearchRequest(new SellerProfileRequest { seller_id = "S100" }).SellerProfileDetails.Single();
            Assert.Equal("harbor_records", seller.SellerNickname);
            Assert.Equal(new[] { "Fast shipping", "As described" }, seller.SellerFeedback.Select(feedback => feedback.FeedbackComments));
        }
        
        [Fact]
        public void SellerSearchListsTheSellersOffers() {
            var search = this.service.SellerSearchRequest(new SellerRequest { seller_id = "S200" });
            var details = search.SellerSearchDetails.Single();
            // The total counts every offer, across all products, whose SellerId equals S200's
            // StoreId; NumberOfOpenListings carries the same number.
            Assert.Equal("2", search.SellerSearchTotalResults);
            Assert.Equal("Page Turner Goods", details.StoreName);
            Assert.Equal(new[] { "X2", "X4" }, details.ThirdPartyProductInfo.ThirdPartyProductDetails.Select(offer => offer.ExchangeId));
        }
        
        [Fact]
        public void MarketplaceSearchListsTheOffersOnMatchingProducts() {
            // Only offers on products whose name, artists or authors match "jazz" are counted, so
            // X1 and X2 sit on those products.
            var details = this.service.MarketplaceSearchRequest(new MarketplaceRequest { keyword = "jazz" }).MarketplaceSearchDetails.Single();
            Assert.Equal("2", details.NumberOfOpenListings);
            Assert.Equal(new[] { "X1", "X2" }, details.ThirdPartyProductInfo.ThirdPartyProductDetails.Select(offer => offer.ExchangeId));
        }
        
        /// <summary>
        /// Renders a cart as "ASINxQuantity" pairs in item order, for example "B000000001x3
        /// B000000003x2". It needs a non-null Items, so it is not used on the cleared cart.
        /// </summary>
        static string Contents(ShoppingCart cart) {
            return string.Join(" ", cart.Items.Select(item => item.Asin + "x" + item.Quantity));
        }
        
        [Fact]
        public void ShoppingCartFollowsEachChange() {
            var added = this.service.AddShoppingCartItemsRequest(new AddShoppingCartItemsRequest {
                Items = new[] { new AddItem { Asin = "B000000001", Quantity = "1" }, new AddItem { Asin = "B000000003", Quantity = "2" } }
            });
            Assert.Equal("B000000001x1 B000000003x2", Contents(added));
            Assert.Equal(new[] { "Blue Harbor Jazz", "The Quiet Garden" }, added.Items.Select(item => item.ProductName));
            string id = added.CartId, hmac = added.HMAC;
            // Adding an ASIN that is already in the cart raises that line's quantity instead of
            // adding a new line: 1 + 2 gives 3.
            var again = this.service.AddShoppingCartItemsRequest(new AddShoppingCartItemsRequest {
                CartId = id, HMAC = hmac, Items = new[] { new AddItem { Asin = "B000000001", Quantity = "2" } }
            });
            Assert.Equal("B000000001x3 B000000003x2", Contents(again));
            // Modify sets the quantity outright (2 becomes 5) and finds the line by the ItemId
            // from the first answer, since a line keeps its ItemId across changes; a quantity of 0
            // would remove the line.
            var modified = this.service.ModifyShoppingCartItemsRequest(new ModifyShoppingCartItemsRequest {
                CartId = id, HMAC = hmac, Items = new[] { new ItemQuantity { ItemId = added.Items[1].ItemId, Quantity = "5" } }
            });
            Assert.Equal("B000000001x3 B000000003x5", Contents(modified));
            // Remove takes ItemIds, not ASINs, so only B000000001's line goes.
            var removed = this.service.RemoveShoppingCartItemsRequest(new RemoveShoppingCartItemsRequest {
                CartId = id, HMAC = hmac, Items = new[] { added.Items[0].ItemId }
            });
            Assert.Equal("B000000003x5", Contents(removed));
            Assert.Equal("B000000003x5", Contents(this.service.GetShoppingCartRequest(new GetShoppingCartRequest { CartId = id, HMAC = hmac })));
            // Clearing keeps the cart and its id. Items may come back either null or empty, so the
            // assertion accepts both.
            var cleared = this.service.ClearShoppingCartRequest(new ClearShoppingCartRequest { CartId = id, HMAC = hmac });
            Assert.Equal(id, cleared.CartId);
            Assert.Empty(cleared.Items ?? new Item[0]);
            // A wrong HMAC is rejected. The unknown ASIN is looked up before the cart is touched,
            // so that request fails and leaves the cart unchanged.
            Assert.Throws<SoapException>(() => this.service.GetShoppingCartRequest(new GetShoppingCartRequest { CartId = id, HMAC = "wrong" }));
            Assert.Throws<SoapException>(() => this.service.AddShoppingCartItemsRequest(new AddShoppingCartItemsRequest {
                CartId = id, HMAC = hmac, Items = new[] { new AddItem { Asin = "B000000099", Quantity = "1" } }
            }));
        }
        
        [Fact]
        public void TransactionDetailsReturnTheRequestedOrders() {
            // Orders are taken from the catalog in catalog order, and requested ids with no order
            // are skipped; if none are found, ShortSummaries is null.
            var orders = this.service.GetTransactionDetailsRequest(new GetTransactionDetailsRequest { OrderIds = new[] { "O-1001", "O-1002" } }).ShortSummaries;
            Assert.Equal(new[] { "O-1001", "O-1002" }, orders.Select(order => order.OrderId));
            Assert.Equal(new[] { "B000000001", "B000000003" }, orders[0].OrderItems.Select(item => item.Asin));
            Assert.Equal("9400200", orders[1].Packages.Single().TrackingNumber);
        }
        
        [Fact]
        public void BeginAndEndGiveWhatTheBlockingCallGives() {
            var done = new ManualResetEvent(false);
            object state = null;
            var request = new KeywordRequest { keyword = "cole" };
            // The callback runs once the response arrives, and the event lets the test wait for it
            // for at most 30 seconds. The last argument comes back as AsyncState.
            var pending = this.service.BeginKeywordSearchRequest(request, result => { state = result.AsyncState; done.Set(); }, "search");
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Equal("search", state);
            var blocking = this.service.KeywordSearchRequest(request);
            // End, called after completion, gives the answer that arrived; here it is compared by
            // ASINs with a blocking call for the same keyword.
            Assert.Equal(blocking.Details.Select(product => product.Asin), this.service.EndKeywordSearchRequest(pending).Details.Select(product => product.Asin));
            var add = new AddShoppingCartItemsRequest { Items = new[] { new AddItem { Asin = "B000000004", Quantity = "3" } } };
            // With a null callback, End waits for the response. Sending no CartId makes a new
            // cart, so the other cart test's items do not appear.
            var adding = this.service.BeginAddShoppingCartItemsRequest(add, null, "cart");
            Assert.Equal("B000000004x3", Contents(this.service.EndAddShoppingCartItemsRequest(adding)));
            Assert.Equal("cart", adding.AsyncState);
        }
    }
}
