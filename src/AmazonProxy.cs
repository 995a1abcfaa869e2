/*
 * Wraps a remote SOAP search and shopping-cart service and defines the classes that carry its
 * requests and replies. Every operation comes in three forms: a blocking method, and a Begin/End
 * pair for the async pattern. The blocking method passes the operation name and a one-element
 * argument array to the base protocol and casts the first returned value to the reply type; the
 * pair starts the same call and later collects and casts it. Request classes are plain
 * public-field holders that the caller fills before the call, and the serializer maps their fields
 * to and from SOAP-encoded elements. Every scalar travels as a string, so callers parse numbers,
 * prices and dates themselves.
 */
namespace Amazon {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    // Client proxy for the service. Deriving from SoapHttpClientProtocol means the endpoint Url,
    // timeout, credentials and proxy settings live on the base class and apply to every call made
    // through the same instance. The SoapInclude list registers the nested reply and request
    // classes with the XML serializer ahead of time, so it can recognize them inside SOAP-encoded
    // messages. The DebuggerStepThrough attribute makes a debugger step over these thin wrappers
    // instead of into them.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmazonSearchPort", Namespace="http://soap.amazon.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BrowseNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Details))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MarketplaceSearchDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Item))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FeaturedProduct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AddItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ItemQuantity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SellerSearchDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ThirdPartyProductDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SellerProfileDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Variation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(KeyPhrase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Feedback))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ShortSummary))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Package))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CustomerReview))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Track))]
    public class AmazonSearchService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        // The only state set here is the endpoint. A caller can assign a different Url after
        // construction, and every later call, synchronous or Begin, posts to whatever Url holds at
        // the moment it starts.
        public AmazonSearchService() {
            // Because every operation reads this one property, moving to another endpoint means
            // assigning Url, not editing each method.
            this.Url = "http://soap.amazon.com/onca/soap3";
        }
        
        // The first argument is the SOAPAction header value. RPC style means the request body is
        // an element named after the operation, in RequestNamespace, with the argument as one
        // SOAP-encoded part; the reply part is read from an element named "return", as the next
        // attribute sets. If the service renames its reply part, only that attribute has to
        // change.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo KeywordSearchRequest(KeywordRequest KeywordSearchRequest) {
            // Invoke finds this method's SOAP description by the name in the string, so the string
            // must stay equal to the method name. Renaming one without the other breaks the call.
            // The call blocks until the reply arrives; a SOAP fault from the service is thrown as
            // SoapException, and a transport failure as WebException.
            object[] results = this.Invoke("KeywordSearchRequest", new object[] {
                        KeywordSearchRequest});
            // results holds one entry per reply part, and this operation has only one, so index 0
            // is the whole reply. A reply whose return part is nil comes back as null, so check
            // the result before reading TotalResults or Details.
            return ((ProductInfo)(results[0]));
        }
        
        // Returns at once without waiting. The callback, if given, runs when the reply has
        // arrived, and asyncState comes back unchanged as the AsyncState of the IAsyncResult, so a
        // caller can use it to tell several pending searches apart.
        public System.IAsyncResult BeginKeywordSearchRequest(KeywordRequest KeywordSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KeywordSearchRequest", new object[] {
                        KeywordSearchRequest}, callback, asyncState);
        }
        
        // Pass the IAsyncResult returned by the matching Begin method. The call waits if the reply
        // has not arrived yet. Faults and transport errors that happened during the call are
        // thrown here, not from Begin.
        public ProductInfo EndKeywordSearchRequest(System.IAsyncResult asyncResult) {
            // Faults that happened after Begin returned are rethrown here, so code that only calls
            // Begin and never calls End never sees them.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Same call shape as the keyword search, but the request carries free text in textStream
        // instead of a keyword. It has no price field, and it also returns ProductInfo.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo TextStreamSearchRequest(TextStreamRequest TextStreamSearchRequest) {
            object[] results = this.Invoke("TextStreamSearchRequest", new object[] {
                        TextStreamSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        // As with every Begin method here, the operation name passed on must match the name the
        // synchronous method uses.
        public System.IAsyncResult BeginTextStreamSearchRequest(TextStreamRequest TextStreamSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TextStreamSearchRequest", new object[] {
                        TextStreamSearchRequest}, callback, asyncState);
        }
        
        // The cast to ProductInfo succeeds whichever ProductInfo-returning Begin produced the
        // IAsyncResult. So a mix-up between two such operations goes undetected instead of
        // throwing.
        public ProductInfo EndTextStreamSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Sends a PowerRequest, whose power string carries the whole query in one field. It shares
        // page, mode, sort and locale with the keyword request and has no price field.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo PowerSearchRequest(PowerRequest PowerSearchRequest) {
            object[] results = this.Invoke("PowerSearchRequest", new object[] {
                        PowerSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        // Starts the power search; collect it with EndPowerSearchRequest.
        public System.IAsyncResult BeginPowerSearchRequest(PowerRequest PowerSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerSearchRequest", new object[] {
                        PowerSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndPowerSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Sends a BrowseNodeRequest keyed by browse_node. The BrowseId values returned in
        // Details.BrowseList are strings of the same kind, so a caller can feed one back here to
        // search that node.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo BrowseNodeSearchRequest(BrowseNodeRequest BrowseNodeSearchRequest) {
            object[] results = this.Invoke("BrowseNodeSearchRequest", new object[] {
                        BrowseNodeSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginBrowseNodeSearchRequest(BrowseNodeRequest BrowseNodeSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BrowseNodeSearchRequest", new object[] {
                        BrowseNodeSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndBrowseNodeSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Sends an AsinRequest, which has no page, mode or sort fields. The reply is still a
        // ProductInfo, so callers read the matches from its Details array just as for multi-result
        // searches.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AsinSearchRequest(AsinRequest AsinSearchRequest) {
            object[] results = this.Invoke("AsinSearchRequest", new object[] {
                        AsinSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        // Starts the ASIN lookup; the IAsyncResult it returns must go to EndAsinSearchRequest.
        public System.IAsyncResult BeginAsinSearchRequest(AsinRequest AsinSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AsinSearchRequest", new object[] {
                        AsinSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndAsinSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // The only search that returns an array instead of one ProductInfo: each ProductLine holds
        // its own ProductInfo. Its response part is still named "return".
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductLine[] BlendedSearchRequest(BlendedRequest BlendedSearchRequest) {
            object[] results = this.Invoke("BlendedSearchRequest", new object[] {
                        BlendedSearchRequest});
            // The cast is to ProductLine[], so a null reply or an empty array both mean no
            // matches.
            return ((ProductLine[])(results[0]));
        }
        
        public System.IAsyncResult BeginBlendedSearchRequest(BlendedRequest BlendedSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BlendedSearchRequest", new object[] {
                        BlendedSearchRequest}, callback, asyncState);
        }
        
        // Pairing matters here. Passing this method an IAsyncResult from a ProductInfo-returning
        // Begin, for example BeginKeywordSearchRequest, makes results[0] a ProductInfo, and the
        // array cast throws InvalidCastException; the reverse pairing fails the same way.
        public ProductLine[] EndBlendedSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductLine[])(results[0]));
        }
        
        // UpcRequest has no page field, so this call has no way to ask for a later page of
        // results; the reply is a ProductInfo.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo UpcSearchRequest(UpcRequest UpcSearchRequest) {
            object[] results = this.Invoke("UpcSearchRequest", new object[] {
                        UpcSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginUpcSearchRequest(UpcRequest UpcSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpcSearchRequest", new object[] {
                        UpcSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndUpcSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // SkuRequest matches UpcRequest field for field except that sku replaces upc. It also has
        // no page field.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SkuSearchRequest(SkuRequest SkuSearchRequest) {
            object[] results = this.Invoke("SkuSearchRequest", new object[] {
                        SkuSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        // Starts the SKU lookup; finish it with EndSkuSearchRequest.
        public System.IAsyncResult BeginSkuSearchRequest(SkuRequest SkuSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SkuSearchRequest", new object[] {
                        SkuSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndSkuSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // AuthorRequest carries the author name plus the shared page, mode, tag, type, devtag,
        // sort and locale fields.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AuthorSearchRequest(AuthorRequest AuthorSearchRequest) {
            object[] results = this.Invoke("AuthorSearchRequest", new object[] {
                        AuthorSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthorSearchRequest(AuthorRequest AuthorSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthorSearchRequest", new object[] {
                        AuthorSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndAuthorSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Same shape as the author search; the field that differs is artist.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ArtistSearchRequest(ArtistRequest ArtistSearchRequest) {
            object[] results = this.Invoke("ArtistSearchRequest", new object[] {
                        ArtistSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginArtistSearchRequest(ArtistRequest ArtistSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ArtistSearchRequest", new object[] {
                        ArtistSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndArtistSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Same shape again, keyed by actor.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ActorSearchRequest(ActorRequest ActorSearchRequest) {
            object[] results = this.Invoke("ActorSearchRequest", new object[] {
                        ActorSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginActorSearchRequest(ActorRequest ActorSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActorSearchRequest", new object[] {
                        ActorSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndActorSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Same shape, keyed by manufacturer.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ManufacturerSearchRequest(ManufacturerRequest ManufacturerSearchRequest) {
            object[] results = this.Invoke("ManufacturerSearchRequest", new object[] {
                        ManufacturerSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginManufacturerSearchRequest(ManufacturerRequest ManufacturerSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ManufacturerSearchRequest", new object[] {
                        ManufacturerSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndManufacturerSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Same shape, keyed by director. The five people-and-maker searches differ only in their
        // first request field and in the operation name passed to Invoke.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo DirectorSearchRequest(DirectorRequest DirectorSearchRequest) {
            object[] results = this.Invoke("DirectorSearchRequest", new object[] {
                        DirectorSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginDirectorSearchRequest(DirectorRequest DirectorSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DirectorSearchRequest", new object[] {
                        DirectorSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndDirectorSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // The reply is a ListingProductDetails for a single listing, not a ProductInfo. The
        // exchange_id it takes is the same kind of value that ThirdPartyProductDetails.ExchangeId
        // carries in search results.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ListingProductDetails ExchangeSearchRequest(ExchangeRequest ExchangeSearchRequest) {
            object[] results = this.Invoke("ExchangeSearchRequest", new object[] {
                        ExchangeSearchRequest});
            // Cast to ListingProductDetails; a mix-up with a ProductInfo-returning Begin/End pair
            // throws at this kind of cast.
            return ((ListingProductDetails)(results[0]));
        }
        
        public System.IAsyncResult BeginExchangeSearchRequest(ExchangeRequest ExchangeSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExchangeSearchRequest", new object[] {
                        ExchangeSearchRequest}, callback, asyncState);
        }
        
        public ListingProductDetails EndExchangeSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ListingProductDetails)(results[0]));
        }
        
        // Sends a ListManiaRequest identified by lm_id. ProductInfo.ListName is the reply field
        // with no counterpart in the other searches' request types.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ListManiaSearchRequest(ListManiaRequest ListManiaSearchRequest) {
            object[] results = this.Invoke("ListManiaSearchRequest", new object[] {
                        ListManiaSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginListManiaSearchRequest(ListManiaRequest ListManiaSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListManiaSearchRequest", new object[] {
                        ListManiaSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndListManiaSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Sends a WishlistRequest identified by wishlist_id, with a page field but no mode or
        // sort. The reply is a ProductInfo.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo WishlistSearchRequest(WishlistRequest WishlistSearchRequest) {
            object[] results = this.Invoke("WishlistSearchRequest", new object[] {
                        WishlistSearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginWishlistSearchRequest(WishlistRequest WishlistSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WishlistSearchRequest", new object[] {
                        WishlistSearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndWishlistSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // Takes a seller_id and returns a SellerProfile, whose SellerProfileDetails array carries
        // the nickname, rating counts and the SellerFeedback entries.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerProfile SellerProfileSearchRequest(SellerProfileRequest SellerProfileSearchRequest) {
            object[] results = this.Invoke("SellerProfileSearchRequest", new object[] {
                        SellerProfileSearchRequest});
            return ((SellerProfile)(results[0]));
        }
        
        public System.IAsyncResult BeginSellerProfileSearchRequest(SellerProfileRequest SellerProfileSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SellerProfileSearchRequest", new object[] {
                        SellerProfileSearchRequest}, callback, asyncState);
        }
        
        public SellerProfile EndSellerProfileSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SellerProfile)(results[0]));
        }
        
        // SellerRequest has the same fields as SellerProfileRequest, but the reply is a
        // SellerSearch: a result count plus one SellerSearchDetails per store.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerSearch SellerSearchRequest(SellerRequest SellerSearchRequest) {
            object[] results = this.Invoke("SellerSearchRequest", new object[] {
                        SellerSearchRequest});
            return ((SellerSearch)(results[0]));
        }
        
        public System.IAsyncResult BeginSellerSearchRequest(SellerRequest SellerSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SellerSearchRequest", new object[] {
                        SellerSearchRequest}, callback, asyncState);
        }
        
        public SellerSearch EndSellerSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SellerSearch)(results[0]));
        }
        
        // Sends a MarketplaceRequest keyed by keyword. The reply is a MarketplaceSearch whose
        // entries hold listing counts and third-party offers, not catalog Details.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MarketplaceSearch MarketplaceSearchRequest(MarketplaceRequest MarketplaceSearchRequest) {
            object[] results = this.Invoke("MarketplaceSearchRequest", new object[] {
                        MarketplaceSearchRequest});
            return ((MarketplaceSearch)(results[0]));
        }
        
        public System.IAsyncResult BeginMarketplaceSearchRequest(MarketplaceRequest MarketplaceSearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarketplaceSearchRequest", new object[] {
                        MarketplaceSearchRequest}, callback, asyncState);
        }
        
        public MarketplaceSearch EndMarketplaceSearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MarketplaceSearch)(results[0]));
        }
        
        // Takes one asin like AsinRequest, with the same five fields, and returns a ProductInfo.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SimilaritySearchRequest(SimilarityRequest SimilaritySearchRequest) {
            object[] results = this.Invoke("SimilaritySearchRequest", new object[] {
                        SimilaritySearchRequest});
            return ((ProductInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginSimilaritySearchRequest(SimilarityRequest SimilaritySearchRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SimilaritySearchRequest", new object[] {
                        SimilaritySearchRequest}, callback, asyncState);
        }
        
        public ProductInfo EndSimilaritySearchRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        // First of the cart operations. Their reply part is named "ShoppingCart" instead of
        // "return", and the ShoppingCart that comes back carries the CartId and HMAC pair that the
        // next cart request must send.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart GetShoppingCartRequest(GetShoppingCartRequest GetShoppingCartRequest) {
            // The request object's type and the operation name share one spelling. The string
            // passed to Invoke still has to match this method's name, not the type's.
            object[] results = this.Invoke("GetShoppingCartRequest", new object[] {
                        GetShoppingCartRequest});
            return ((ShoppingCart)(results[0]));
        }
        
        public System.IAsyncResult BeginGetShoppingCartRequest(GetShoppingCartRequest GetShoppingCartRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetShoppingCartRequest", new object[] {
                        GetShoppingCartRequest}, callback, asyncState);
        }
        
        public ShoppingCart EndGetShoppingCartRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShoppingCart)(results[0]));
        }
        
        // Takes the same five fields as the get request and also returns the cart, so a caller can
        // check that Items is now empty.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ClearShoppingCartRequest(ClearShoppingCartRequest ClearShoppingCartRequest) {
            object[] results = this.Invoke("ClearShoppingCartRequest", new object[] {
                        ClearShoppingCartRequest});
            return ((ShoppingCart)(results[0]));
        }
        
        public System.IAsyncResult BeginClearShoppingCartRequest(ClearShoppingCartRequest ClearShoppingCartRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearShoppingCartRequest", new object[] {
                        ClearShoppingCartRequest}, callback, asyncState);
        }
        
        public ShoppingCart EndClearShoppingCartRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShoppingCart)(results[0]));
        }
        
        // AddItem entries are keyed by Asin, whereas the modify request keys its entries by
        // ItemId. Quantity is a string, so a count of two is sent as "2".
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart AddShoppingCartItemsRequest(AddShoppingCartItemsRequest AddShoppingCartItemsRequest) {
            object[] results = this.Invoke("AddShoppingCartItemsRequest", new object[] {
                        AddShoppingCartItemsRequest});
            return ((ShoppingCart)(results[0]));
        }
        
        // Starts the add; collect the updated cart, with its CartId and HMAC, through
        // EndAddShoppingCartItemsRequest.
        public System.IAsyncResult BeginAddShoppingCartItemsRequest(AddShoppingCartItemsRequest AddShoppingCartItemsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddShoppingCartItemsRequest", new object[] {
                        AddShoppingCartItemsRequest}, callback, asyncState);
        }
        
        public ShoppingCart EndAddShoppingCartItemsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShoppingCart)(results[0]));
        }
        
        // Items here is a bare string array instead of an entry class, so each element is a single
        // id with no quantity attached.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart RemoveShoppingCartItemsRequest(RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest) {
            object[] results = this.Invoke("RemoveShoppingCartItemsRequest", new object[] {
                        RemoveShoppingCartItemsRequest});
            return ((ShoppingCart)(results[0]));
        }
        
        public System.IAsyncResult BeginRemoveShoppingCartItemsRequest(RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveShoppingCartItemsRequest", new object[] {
                        RemoveShoppingCartItemsRequest}, callback, asyncState);
        }
        
        public ShoppingCart EndRemoveShoppingCartItemsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShoppingCart)(results[0]));
        }
        
        // Each ItemQuantity pairs an ItemId with its new Quantity; the reply is the cart after the
        // change.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ModifyShoppingCartItemsRequest(ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest) {
            object[] results = this.Invoke("ModifyShoppingCartItemsRequest", new object[] {
                        ModifyShoppingCartItemsRequest});
            return ((ShoppingCart)(results[0]));
        }
        
        public System.IAsyncResult BeginModifyShoppingCartItemsRequest(ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyShoppingCartItemsRequest", new object[] {
                        ModifyShoppingCartItemsRequest}, callback, asyncState);
        }
        
        public ShoppingCart EndModifyShoppingCartItemsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShoppingCart)(results[0]));
        }
        
        // The one operation whose reply part is named after its response type. It takes several
        // OrderIds in one request and returns one ShortSummary per order in ShortSummaries.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetTransactionDetailsResponse")]
        public GetTransactionDetailsResponse GetTransactionDetailsRequest(GetTransactionDetailsRequest GetTransactionDetailsRequest) {
            object[] results = this.Invoke("GetTransactionDetailsRequest", new object[] {
                        GetTransactionDetailsRequest});
            return ((GetTransactionDetailsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransactionDetailsRequest(GetTransactionDetailsRequest GetTransactionDetailsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransactionDetailsRequest", new object[] {
                        GetTransactionDetailsRequest}, callback, asyncState);
        }
        
        // Ends the transaction-details call; the cast to GetTransactionDetailsResponse fails if
        // the IAsyncResult came from any other Begin method.
        public GetTransactionDetailsResponse EndGetTransactionDetailsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTransactionDetailsResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// The SoapType attribute puts the encoded type in the service namespace. Field names are sent
    /// as element names, so renaming a field changes what goes on the wire. The serializer writes
    /// fields in declaration order, so reordering them changes the element order too.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class KeywordRequest {
        
        /// <summary>
        /// The search words. Every field is a string, including page, so a page number is sent as
        /// text, for example "2".
        /// </summary>
        public string keyword;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
        
        /// <summary>
        /// price exists only on KeywordRequest; no other search request in the namespace has this
        /// field.
        /// </summary>
        public string price;
    }
    
    /// <summary>
    /// The shared reply for most searches. TotalResults and TotalPages are strings, so compare them
    /// only after parsing; for example, TotalPages "3" has to become the number 3 before a loop can
    /// use it as a bound.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ProductInfo {
        
        public string TotalResults;
        
        public string TotalPages;
        
        public string ListName;
        
        /// <summary>
        /// One Details per returned product. It can be null when nothing matched, so guard before
        /// iterating.
        /// </summary>
        public Details[] Details;
    }
    
    /// <summary>
    /// One product record shared by every search that returns ProductInfo. Which fields are filled
    /// depends on the reply; fields whose elements the reply leaves out stay null, so each must be
    /// checked on its own.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Details {
        
        public string Url;
        
        public string Asin;
        
        public string ProductName;
        
        public string Catalog;
        
        /// <summary>
        /// Each KeyPhrase pairs the phrase text with its Type string.
        /// </summary>
        public KeyPhrase[] KeyPhrases;
        
        public string[] Artists;
        
        public string[] Authors;
        
        public string Mpn;
        
        public string[] Starring;
        
        public string[] Directors;
        
        public string TheatricalReleaseDate;
        
        public string ReleaseDate;
        
        public string Manufacturer;
        
        public string Distributor;
        
        public string ImageUrlSmall;
        
        public string ImageUrlMedium;
        
        public string ImageUrlLarge;
        
        public string MerchantId;
        
        /// <summary>
        /// MinPrice through CollectiblePrice are formatted text, not numbers, so sorting or
        /// arithmetic needs an explicit parse in a chosen culture.
        /// </summary>
        public string MinPrice;
        
        public string MaxPrice;
        
        public string MinSalePrice;
        
        public string MaxSalePrice;
        
        public string MultiMerchant;
        
        public string MerchantSku;
        
        public string ListPrice;
        
        public string OurPrice;
        
        public string UsedPrice;
        
        public string RefurbishedPrice;
        
        public string CollectiblePrice;
        
        public string ThirdPartyNewPrice;
        
        /// <summary>
        /// NumberOfOfferings and the Count fields after it are also strings, so a missing element
        /// shows up as null, not as 0.
        /// </summary>
        public string NumberOfOfferings;
        
        public string ThirdPartyNewCount;
        
        public string UsedCount;
        
        public string CollectibleCount;
        
        public string RefurbishedCount;
        
        /// <summary>
        /// Nested offer list: its ThirdPartyProductDetails entries each carry a SellerId and an
        /// ExchangeId that the seller and exchange searches accept.
        /// </summary>
        public ThirdPartyProductInfo ThirdPartyProductInfo;
        
        public string SalesRank;
        
        /// <summary>
        /// Each BrowseNode pairs an id with a display name; the id can be sent as
        /// BrowseNodeRequest.browse_node.
        /// </summary>
        public BrowseNode[] BrowseList;
        
        public string Media;
        
        public string ReadingLevel;
        
        public string NumberOfPages;
        
        public string NumberOfIssues;
        
        public string IssuesPerYear;
        
        public string SubscriptionLength;
        
        public string DeweyNumber;
        
        public string RunningTime;
        
        public string Publisher;
        
        public string NumMedia;
        
        public string Isbn;
        
        public string[] Features;
        
        public string MpaaRating;
        
        public string EsrbRating;
        
        public string AgeGroup;
        
        public string Availability;
        
        public string Upc;
        
        public Track[] Tracks;
        
        public string[] Accessories;
        
        public string[] Platforms;
        
        public string Encoding;
        
        public string ProductDescription;
        
        /// <summary>
        /// A single Reviews object, holding the average rating and count plus a CustomerReviews
        /// array.
        /// </summary>
        public Reviews Reviews;
        
        public string[] SimilarProducts;
        
        public FeaturedProduct[] FeaturedProducts;
        
        public string[] Lists;
        
        public string Status;
        
        /// <summary>
        /// Variations of one product; each Variation has its own Asin, size, color, prices and
        /// availability.
        /// </summary>
        public Variation[] Variations;
    }
    
    /// <summary>
    /// One key phrase attached to a product in Details.KeyPhrases.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class KeyPhrase {
        
        /// <summary>
        /// C# forbids a member named after its enclosing type, so the field is called KeyPhrase1
        /// here and the attribute maps it back to the element name KeyPhrase. Remove the attribute
        /// and the wire name becomes KeyPhrase1.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("KeyPhrase")]
        public string KeyPhrase1;
        
        public string Type;
    }
    
    /// <summary>
    /// A thin wrapper around the offer array. Details, SellerSearchDetails and
    /// MarketplaceSearchDetails all reuse it for the same nesting.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ThirdPartyProductInfo {
        
        public ThirdPartyProductDetails[] ThirdPartyProductDetails;
    }
    
    /// <summary>
    /// Same eight-field layout as the keyword request, with textStream replacing keyword and no
    /// price.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class TextStreamRequest {
        
        public string textStream;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    /// <summary>
    /// Same layout, with power as the query field.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class PowerRequest {
        
        public string power;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    /// <summary>
    /// Same layout; browse_node keeps its underscore because it is the element name sent on the
    /// wire.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BrowseNodeRequest {
        
        /// <summary>
        /// Sent as the element browse_node; the BrowseId values from replies go here unchanged.
        /// </summary>
        public string browse_node;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    /// <summary>
    /// AuthorRequest and the artist, actor, manufacturer and director request types that follow
    /// share one layout: a subject field first, then page, mode, tag, type, devtag, sort and
    /// locale.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AuthorRequest {
        
        public string author;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ArtistRequest {
        
        public string artist;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ActorRequest {
        
        public string actor;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ManufacturerRequest {
        
        public string manufacturer;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class DirectorRequest {
        
        public string director;
        
        public string page;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    /// <summary>
    /// Drops page from the shared layout; SkuRequest has the same layout.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class UpcRequest {
        
        public string upc;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SkuRequest {
        
        public string sku;
        
        public string mode;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string sort;
        
        public string locale;
    }
    
    /// <summary>
    /// The shortest search request: asin plus tag, type, devtag and locale, with no paging or
    /// sorting.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AsinRequest {
        
        public string asin;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// Has the same fields as AsinRequest but goes to the similarity operation; swapping the two
    /// request types does not compile, because each operation takes only its own type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SimilarityRequest {
        
        public string asin;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// blended is the search text; the reply is the ProductLine array described above.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BlendedRequest {
        
        public string blended;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// exchange_id is the only key; it accepts the ExchangeId strings found in third-party offer
    /// details.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ExchangeRequest {
        
        public string exchange_id;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// lm_id names the list to fetch; page lets a long list be read in parts.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ListManiaRequest {
        
        public string lm_id;
        
        public string page;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class WishlistRequest {
        
        public string wishlist_id;
        
        public string page;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// The seller-profile and seller-search request types have identical fields but remain separate
    /// types, because each operation takes only its own type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfileRequest {
        
        public string seller_id;
        
        public string page;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerRequest {
        
        public string seller_id;
        
        public string page;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// keyword plus page, tag, type, devtag and locale; no sort or mode.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceRequest {
        
        public string keyword;
        
        public string page;
        
        public string tag;
        
        public string type;
        
        public string devtag;
        
        public string locale;
    }
    
    /// <summary>
    /// Base layout for the cart requests: tag and devtag, then the cart identity pair, then locale.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetShoppingCartRequest {
        
        public string tag;
        
        public string devtag;
        
        /// <summary>
        /// Copy CartId and HMAC from the most recent ShoppingCart reply, keeping them together as a
        /// pair.
        /// </summary>
        public string CartId;
        
        /// <summary>
        /// Sent unchanged; the client never computes or checks this value.
        /// </summary>
        public string HMAC;
        
        public string locale;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ClearShoppingCartRequest {
        
        public string tag;
        
        public string devtag;
        
        public string CartId;
        
        public string HMAC;
        
        public string locale;
    }
    
    /// <summary>
    /// Same cart layout with an Items array of AddItem inserted before locale, in the order the
    /// serializer will write it.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AddShoppingCartItemsRequest {
        
        public string tag;
        
        public string devtag;
        
        public string CartId;
        
        public string HMAC;
        
        /// <summary>
        /// Each AddItem holds an Asin and a Quantity string.
        /// </summary>
        public AddItem[] Items;
        
        public string locale;
    }
    
    /// <summary>
    /// Same cart layout; Items lists ids as plain strings.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class RemoveShoppingCartItemsRequest {
        
        public string tag;
        
        public string devtag;
        
        public string CartId;
        
        public string HMAC;
        
        /// <summary>
        /// An array of bare id strings; no per-item quantity can be given here.
        /// </summary>
        public string[] Items;
        
        public string locale;
    }
    
    /// <summary>
    /// Same cart layout; Items pairs each id with a new quantity.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ModifyShoppingCartItemsRequest {
        
        public string tag;
        
        public string devtag;
        
        public string CartId;
        
        public string HMAC;
        
        /// <summary>
        /// Entries use ItemId, the same field name that Item carries in a returned cart.
        /// </summary>
        public ItemQuantity[] Items;
        
        public string locale;
    }
    
    /// <summary>
    /// No cart fields; this request lists orders instead.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetTransactionDetailsRequest {
        
        public string tag;
        
        public string devtag;
        
        /// <summary>
        /// Several order ids can go in one call; the reply returns a ShortSummary with an OrderId
        /// for each.
        /// </summary>
        public string[] OrderIds;
        
        public string locale;
    }
    
    /// <summary>
    /// Entry in an add request: what to add, by Asin, and how many, as a string.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AddItem {
        
        public string Asin;
        
        public string Quantity;
    }
    
    /// <summary>
    /// Entry in a modify request: which cart line, by ItemId, and its new Quantity string.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ItemQuantity {
        
        public string ItemId;
        
        public string Quantity;
    }
    
    /// <summary>
    /// The service hands out CartId and HMAC together when it opens a cart, and every later cart
    /// request must send both back unchanged.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ShoppingCart {
        
        public string CartId;
        
        public string HMAC;
        
        public Item[] Items;
    }
    
    /// <summary>
    /// One line of a cart as the service returns it.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Item {
        
        /// <summary>
        /// The id that ItemQuantity.ItemId names in a modify request; Asin identifies the product.
        /// </summary>
        public string ItemId;
        
        public string ProductName;
        
        public string Catalog;
        
        public string Asin;
        
        public string Quantity;
        
        public string ListPrice;
        
        public string OurPrice;
    }
    
    /// <summary>
    /// Mode names the catalog whose matches ProductInfo holds.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ProductLine {
        
        public string Mode;
        
        public ProductInfo ProductInfo;
    }
    
    /// <summary>
    /// Pairs a browse id with its display name; both are strings.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BrowseNode {
        
        public string BrowseId;
        
        public string BrowseName;
    }
    
    /// <summary>
    /// One track of a product's track list in Details.Tracks.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Track {
        
        public string TrackName;
        
        public string ByArtist;
    }
    
    /// <summary>
    /// AvgCustomerRating and TotalCustomerReviews are strings, so parse them before doing
    /// arithmetic, for example before weighting an average by the count.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Reviews {
        
        public string AvgCustomerRating;
        
        public string TotalCustomerReviews;
        
        public CustomerReview[] CustomerReviews;
    }
    
    /// <summary>
    /// One review: the Rating string plus Summary and Comment text.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class CustomerReview {
        
        public string Rating;
        
        public string Summary;
        
        public string Comment;
    }
    
    /// <summary>
    /// A product featured alongside the result, identified by Asin, with comment text and its
    /// author.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class FeaturedProduct {
        
        public string Asin;
        
        public string Comment;
        
        public string CommentAuthor;
    }
    
    /// <summary>
    /// One size or color variant of a product, with its own Asin, prices and availability strings.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Variation {
        
        public string Asin;
        
        public string ClothingSize;
        
        public string ClothingColor;
        
        public string Price;
        
        public string SalePrice;
        
        public string Availability;
    }
    
    /// <summary>
    /// One third-party offer. SellerId feeds the seller requests' seller_id, and ExchangeId feeds
    /// ExchangeRequest.exchange_id.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ThirdPartyProductDetails {
        
        public string SellerId;
        
        public string SellerNickname;
        
        /// <summary>
        /// The key for looking this offer up on its own through the exchange search.
        /// </summary>
        public string ExchangeId;
        
        public string OfferingPrice;
        
        public string Condition;
    }
    
    /// <summary>
    /// Reply to the exchange search: the same offer as one flat record, with every field prefixed
    /// by Exchange.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ListingProductDetails {
        
        /// <summary>
        /// Echoes the exchange_id that was sent, so callers can match a reply to its request.
        /// </summary>
        public string ExchangeId;
        
        public string ExchangeTitle;
        
        public string ExchangePrice;
        
        public string ExchangeAsin;
        
        public string ExchangeSellerId;
        
        public string ExchangeSellerNickname;
        
        public string ExchangeCondition;
    }
    
    /// <summary>
    /// Thin wrapper around the seller details array returned by the profile search.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfile {
        
        public SellerProfileDetails[] SellerProfileDetails;
    }
    
    /// <summary>
    /// StoreId is the seller's id: the value that SellerProfileRequest.seller_id,
    /// SellerRequest.seller_id and ThirdPartyProductDetails.SellerId name.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfileDetails {
        
        public string SellerNickname;
        
        public string OverallFeedbackRating;
        
        public string NumberOfFeedback;
        
        public string StoreId;
        
        public string StoreName;
        
        public Feedback[] SellerFeedback;
    }
    
    /// <summary>
    /// One feedback entry for a seller; FeedbackDate is a string, so any date handling needs an
    /// explicit parse.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Feedback {
        
        public string FeedbackRating;
        
        public string FeedbackComments;
        
        public string FeedbackDate;
        
        public string FeedbackRater;
    }
    
    /// <summary>
    /// Reply to the seller search: a total count string plus one detail entry per store.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerSearch {
        
        public string SellerSearchTotalResults;
        
        public SellerSearchDetails[] SellerSearchDetails;
    }
    
    /// <summary>
    /// Like SellerProfileDetails, it includes StoreId, but instead of feedback it carries an
    /// open-listing count and the nested offers.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerSearchDetails {
        
        public string SellerNickname;
        
        public string StoreId;
        
        public string StoreName;
        
        public string NumberOfOpenListings;
        
        public ThirdPartyProductInfo ThirdPartyProductInfo;
    }
    
    /// <summary>
    /// Thin wrapper around the marketplace detail array.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceSearch {
        
        public MarketplaceSearchDetails[] MarketplaceSearchDetails;
    }
    
    /// <summary>
    /// Open-listing count as a string, plus the offers in the shared ThirdPartyProductInfo wrapper.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceSearchDetails {
        
        public string NumberOfOpenListings;
        
        public ThirdPartyProductInfo ThirdPartyProductInfo;
    }
    
    /// <summary>
    /// Reply to the transaction-details call: the ShortSummaries array, one entry per order
    /// returned.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetTransactionDetailsResponse {
        
        public ShortSummary[] ShortSummaries;
    }
    
    /// <summary>
    /// Summary of one order. Its money fields are strings, so totals have to be parsed before any
    /// check that they add up.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ShortSummary {
        
        public string OrderId;
        
        public string SellerId;
        
        public string TransactionDate;
        
        /// <summary>
        /// Total, Subtotal, Shipping and Tax arrive as separate strings; nothing here links them or
        /// checks them against each other.
        /// </summary>
        public string Total;
        
        public string Subtotal;
        
        public string Shipping;
        
        public string Tax;
        
        public Package[] Packages;
        
        public OrderItem[] OrderItems;
    }
    
    /// <summary>
    /// One line of an order: ItemNumber, Asin, Quantity, and the UnitPrice and Price strings.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class OrderItem {
        
        /// <summary>
        /// ItemNumber is a string like every other field here, so ordering lines by it needs a
        /// parse.
        /// </summary>
        public string ItemNumber;
        
        public string Asin;
        
        public string Quantity;
        
        public string UnitPrice;
        
        public string Price;
    }
    
    /// <summary>
    /// One shipment of an order, with a tracking number and carrier name; ShortSummary.Packages can
    /// hold several.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Package {
        
        public string TrackingNumber;
        
        public string CarrierName;
    }
}
