// A stand-in for the retired SOAP service at http://soap.amazon.com/onca/soap3, so that the proxy
// can be run. It is not that service: it answers every operation of the proxy from catalog.xml
// and from shopping carts kept in memory.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using Amazon;
    
    public class Catalog {
        
        public Details[] Products;
        
        public SellerProfileDetails[] Sellers;
        
        public ShortSummary[] Orders;
    }
    
    // Each public instance method is the service's side of the operation of the same name.
    public class AmazonStandIn {
        
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        
        const string Encoding = "http://schemas.xmlsoap.org/soap/encoding/";
        
        const string Ns = "http://soap.amazon.com";
        
        readonly Catalog catalog;
        
        readonly Dictionary<string, ShoppingCart> carts = new Dictionary<string, ShoppingCart>();
        
        int lastItemId;
        
        AmazonStandIn() {
            using (var stream = typeof(AmazonStandIn).Assembly.GetManifestResourceStream("catalog.xml")) {
                this.catalog = (Catalog)new XmlSerializer(typeof(Catalog)).Deserialize(stream);
            }
        }
        
        public static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            Start(prefix);
            Console.WriteLine("Amazon stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
        
        public static HttpListener Start(string prefix) {
            var service = new AmazonStandIn();
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            var thread = new Thread(() => {
                while (listener.IsListening) {
                    try {
                        service.Answer(listener.GetContext());
                    }
                    catch (Exception) {
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }
        
        void Answer(HttpListenerContext context) {
            var reply = new MemoryStream();
            try {
                this.Call(context.Request.InputStream, reply);
            }
            catch (Exception e) {
                var fault = e is TargetInvocationException ? e.InnerException : e;
                context.Response.StatusCode = 500;
                reply = new MemoryStream();
                WriteEnvelope(reply, false, writer => {
                    writer.WriteStartElement("soap", "Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", fault.Message);
                    writer.WriteElementString("detail", "");
                    writer.WriteEndElement();
                });
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply.ToArray(), 0, (int)reply.Length);
            context.Response.Close();
        }
        
        void Call(Stream request, Stream reply) {
            var reader = XmlReader.Create(request);
            reader.MoveToContent();
            reader.ReadStartElement("Envelope", Soap);
            reader.MoveToContent();
            if (reader.LocalName == "Header") {
                reader.Skip();
                reader.MoveToContent();
            }
            reader.ReadStartElement("Body", Soap);
            reader.MoveToContent();
            string operation = reader.LocalName;
            var method = typeof(AmazonStandIn).GetMethod(operation, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? throw new InvalidOperationException("No operation " + operation);
            var parameter = method.GetParameters()[0];
            var arguments = (object[])Serializer(operation, parameter.Name, parameter.ParameterType).Deserialize(reader, Encoding);
            object result = method.Invoke(this, arguments);
            string returnName = method.ReturnParameter.GetCustomAttribute<SoapElementAttribute>().ElementName;
            var serializer = Serializer(operation + "Response", returnName, method.ReturnType);
            WriteEnvelope(reply, true, writer => serializer.Serialize(writer, new object[] { result }, new XmlSerializerNamespaces(), Encoding));
        }
        
        static XmlSerializer Serializer(string wrapper, string memberName, Type memberType) {
            var member = new XmlReflectionMember { MemberName = memberName, MemberType = memberType };
            var mapping = new SoapReflectionImporter().ImportMembersMapping(wrapper, Ns, new[] { member }, true, true);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }
        
        static void WriteEnvelope(Stream stream, bool encoded, Action<XmlWriter> writeBody) {
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteAttributeString("xmlns", "soapenc", null, Encoding);
                writer.WriteStartElement("soap", "Body", Soap);
                if (encoded) {
                    writer.WriteAttributeString("soap", "encodingStyle", Soap, Encoding);
                }
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
        
        static bool Has(string text, string part) {
            return text != null && !string.IsNullOrEmpty(part) && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
        
        static bool Has(string[] texts, string part) {
            return texts != null && texts.Any(text => Has(text, part));
        }
        
        static bool Keyword(Details product, string keyword) {
            return Has(product.ProductName, keyword) || Has(product.Artists, keyword) || Has(product.Authors, keyword);
        }
        
        static ProductInfo Info(IEnumerable<Details> products) {
            var found = products.ToArray();
            return new ProductInfo { TotalResults = found.Length.ToString(), Details = found.Length == 0 ? null : found };
        }
        
        ProductInfo Find(Func<Details, bool> match) {
            return Info(this.catalog.Products.Where(match));
        }
        
        static IEnumerable<Tuple<Details, ThirdPartyProductDetails>> Offers(IEnumerable<Details> products) {
            return products.Where(product => product.ThirdPartyProductInfo?.ThirdPartyProductDetails != null)
                .SelectMany(product => product.ThirdPartyProductInfo.ThirdPartyProductDetails.Select(offer => Tuple.Create(product, offer)));
        }
        
        SellerProfileDetails Seller(string storeId) {
            return this.catalog.Sellers.FirstOrDefault(seller => seller.StoreId == storeId)
                ?? throw new ArgumentException("Unknown seller " + storeId);
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo KeywordSearchRequest(KeywordRequest KeywordSearchRequest) {
            return this.Find(product => Keyword(product, KeywordSearchRequest.keyword));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo TextStreamSearchRequest(TextStreamRequest TextStreamSearchRequest) {
            var words = TextStreamSearchRequest.textStream.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
            return this.Find(product => words.Any(word => Has(product.ProductName, word)));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo PowerSearchRequest(PowerRequest PowerSearchRequest) {
            var values = Regex.Split(PowerSearchRequest.power, @"\s+and\s+", RegexOptions.IgnoreCase)
                .Select(condition => condition.Substring(condition.IndexOf(':') + 1).Trim());
            return this.Find(product => values.All(value => Keyword(product, value) || Has(product.Manufacturer, value)));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo BrowseNodeSearchRequest(BrowseNodeRequest BrowseNodeSearchRequest) {
            return this.Find(product => product.BrowseList != null && product.BrowseList.Any(node => node.BrowseId == BrowseNodeSearchRequest.browse_node));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AsinSearchRequest(AsinRequest AsinSearchRequest) {
            var asins = AsinSearchRequest.asin.Split(',').Select(asin => asin.Trim());
            return this.Find(product => asins.Contains(product.Asin));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductLine[] BlendedSearchRequest(BlendedRequest BlendedSearchRequest) {
            return this.catalog.Products.Where(product => Keyword(product, BlendedSearchRequest.blended))
                .GroupBy(product => product.Catalog)
                .Select(matches => new ProductLine { Mode = matches.Key, ProductInfo = Info(matches) })
                .ToArray();
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo UpcSearchRequest(UpcRequest UpcSearchRequest) {
            return this.Find(product => product.Upc == UpcSearchRequest.upc);
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SkuSearchRequest(SkuRequest SkuSearchRequest) {
            return this.Find(product => product.MerchantSku == SkuSearchRequest.sku);
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AuthorSearchRequest(AuthorRequest AuthorSearchRequest) {
            return this.Find(product => Has(product.Authors, AuthorSearchRequest.author));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ArtistSearchRequest(ArtistRequest ArtistSearchRequest) {
            return this.Find(product => Has(product.Artists, ArtistSearchRequest.artist));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ActorSearchRequest(ActorRequest ActorSearchRequest) {
            return this.Find(product => Has(product.Starring, ActorSearchRequest.actor));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ManufacturerSearchRequest(ManufacturerRequest ManufacturerSearchRequest) {
            return this.Find(product => Has(product.Manufacturer, ManufacturerSearchRequest.manufacturer));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo DirectorSearchRequest(DirectorRequest DirectorSearchRequest) {
            return this.Find(product => Has(product.Directors, DirectorSearchRequest.director));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ListingProductDetails ExchangeSearchRequest(ExchangeRequest ExchangeSearchRequest) {
            var listing = Offers(this.catalog.Products).FirstOrDefault(pair => pair.Item2.ExchangeId == ExchangeSearchRequest.exchange_id)
                ?? throw new ArgumentException("Unknown exchange " + ExchangeSearchRequest.exchange_id);
            var offer = listing.Item2;
            return new ListingProductDetails {
                ExchangeId = offer.ExchangeId,
                ExchangeTitle = listing.Item1.ProductName,
                ExchangePrice = offer.OfferingPrice,
                ExchangeAsin = listing.Item1.Asin,
                ExchangeSellerId = offer.SellerId,
                ExchangeSellerNickname = this.Seller(offer.SellerId).SellerNickname,
                ExchangeCondition = offer.Condition
            };
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ListManiaSearchRequest(ListManiaRequest ListManiaSearchRequest) {
            return this.Find(product => product.Lists != null && product.Lists.Contains(ListManiaSearchRequest.lm_id));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo WishlistSearchRequest(WishlistRequest WishlistSearchRequest) {
            return this.Find(product => product.Lists != null && product.Lists.Contains(WishlistSearchRequest.wishlist_id));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerProfile SellerProfileSearchRequest(SellerProfileRequest SellerProfileSearchRequest) {
            return new SellerProfile { SellerProfileDetails = new[] { this.Seller(SellerProfileSearchRequest.seller_id) } };
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerSearch SellerSearchRequest(SellerRequest SellerSearchRequest) {
            var seller = this.Seller(SellerSearchRequest.seller_id);
            var offers = Offers(this.catalog.Products).Select(pair => pair.Item2).Where(offer => offer.SellerId == seller.StoreId).ToArray();
            string count = offers.Length.ToString();
            return new SellerSearch {
                SellerSearchTotalResults = count,
                SellerSearchDetails = new[] {
                    new SellerSearchDetails {
                        SellerNickname = seller.SellerNickname,
                        StoreId = seller.StoreId,
                        StoreName = seller.StoreName,
                        NumberOfOpenListings = count,
                        ThirdPartyProductInfo = new ThirdPartyProductInfo { ThirdPartyProductDetails = offers }
                    }
                }
            };
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MarketplaceSearch MarketplaceSearchRequest(MarketplaceRequest MarketplaceSearchRequest) {
            var matches = this.catalog.Products.Where(product => Keyword(product, MarketplaceSearchRequest.keyword));
            var offers = Offers(matches).Select(pair => pair.Item2).ToArray();
            return new MarketplaceSearch {
                MarketplaceSearchDetails = new[] {
                    new MarketplaceSearchDetails {
                        NumberOfOpenListings = offers.Length.ToString(),
                        ThirdPartyProductInfo = new ThirdPartyProductInfo { ThirdPartyProductDetails = offers }
                    }
                }
            };
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SimilaritySearchRequest(SimilarityRequest SimilaritySearchRequest) {
            var similar = this.catalog.Products.Where(product => product.Asin == SimilaritySearchRequest.asin)
                .SelectMany(product => product.SimilarProducts ?? new string[0]);
            return this.Find(product => similar.Contains(product.Asin));
        }
        
        ShoppingCart Cart(string cartId, string hmac) {
            if (cartId == null || !this.carts.TryGetValue(cartId, out var cart) || cart.HMAC != hmac) {
                throw new ArgumentException("Unknown cart or wrong HMAC");
            }
            return cart;
        }
        
        ShoppingCart Change(string cartId, string hmac, Action<List<Item>> change) {
            var cart = this.Cart(cartId, hmac);
            var items = new List<Item>(cart.Items ?? new Item[0]);
            change(items);
            cart.Items = items.ToArray();
            return cart;
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart GetShoppingCartRequest(GetShoppingCartRequest GetShoppingCartRequest) {
            return this.Cart(GetShoppingCartRequest.CartId, GetShoppingCartRequest.HMAC);
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ClearShoppingCartRequest(ClearShoppingCartRequest ClearShoppingCartRequest) {
            return this.Change(ClearShoppingCartRequest.CartId, ClearShoppingCartRequest.HMAC, items => items.Clear());
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart AddShoppingCartItemsRequest(AddShoppingCartItemsRequest AddShoppingCartItemsRequest) {
            var request = AddShoppingCartItemsRequest;
            var adds = request.Items ?? new AddItem[0];
            var products = adds.Select(add => this.catalog.Products.FirstOrDefault(product => product.Asin == add.Asin)
                ?? throw new ArgumentException("Unknown ASIN " + add.Asin)).ToArray();
            if (request.CartId == null) {
                var cart = new ShoppingCart { CartId = Guid.NewGuid().ToString("N"), HMAC = Guid.NewGuid().ToString("N") };
                this.carts[cart.CartId] = cart;
                request.CartId = cart.CartId;
                request.HMAC = cart.HMAC;
            }
            return this.Change(request.CartId, request.HMAC, items => {
                for (int i = 0; i < adds.Length; i++) {
                    var product = products[i];
                    var item = items.FirstOrDefault(existing => existing.Asin == product.Asin);
                    if (item == null) {
                        item = new Item { ItemId = (++this.lastItemId).ToString(), ProductName = product.ProductName, Catalog = product.Catalog, Asin = product.Asin, Quantity = "0", ListPrice = product.ListPrice, OurPrice = product.OurPrice };
                        items.Add(item);
                    }
                    item.Quantity = (int.Parse(item.Quantity) + int.Parse(adds[i].Quantity)).ToString();
                }
            });
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart RemoveShoppingCartItemsRequest(RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest) {
            var itemIds = RemoveShoppingCartItemsRequest.Items ?? new string[0];
            return this.Change(RemoveShoppingCartItemsRequest.CartId, RemoveShoppingCartItemsRequest.HMAC, items => items.RemoveAll(item => itemIds.Contains(item.ItemId)));
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ModifyShoppingCartItemsRequest(ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest) {
            var changes = ModifyShoppingCartItemsRequest.Items ?? new ItemQuantity[0];
            return this.Change(ModifyShoppingCartItemsRequest.CartId, ModifyShoppingCartItemsRequest.HMAC, items => {
                var changed = changes.Select(change => items.FirstOrDefault(item => item.ItemId == change.ItemId)
                    ?? throw new ArgumentException("Unknown item " + change.ItemId)).ToArray();
                for (int i = 0; i < changes.Length; i++) {
                    changed[i].Quantity = changes[i].Quantity;
                    if (int.Parse(changes[i].Quantity) == 0) {
                        items.Remove(changed[i]);
                    }
                }
            });
        }
        
        [return: System.Xml.Serialization.SoapElementAttribute("GetTransactionDetailsResponse")]
        public GetTransactionDetailsResponse GetTransactionDetailsRequest(GetTransactionDetailsRequest GetTransactionDetailsRequest) {
            var orderIds = GetTransactionDetailsRequest.OrderIds ?? new string[0];
            var orders = this.catalog.Orders.Where(order => orderIds.Contains(order.OrderId)).ToArray();
            return new GetTransactionDetailsResponse { ShortSummaries = orders.Length == 0 ? null : orders };
        }
    }
}
