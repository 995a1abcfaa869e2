// Searches the service at URL for KEYWORD and prints what it finds:
//     mono example/bin/Debug/net48/Example.exe URL KEYWORD
namespace Example {
    using System;
    using Amazon;
    
    public static class Program {
        
        public static void Main(string[] args) {
            var service = new AmazonSearchService();
            // Both arguments are required: with fewer than two, the args indexing throws
            // IndexOutOfRangeException before any request is sent.
            service.Url = args[0];
            var request = new KeywordRequest();
            request.keyword = args[1];
            ProductInfo info = service.KeywordSearchRequest(request);
            Console.WriteLine("TotalResults: " + info.TotalResults);
            // A search with no matches can leave Details null, so the loop is skipped after the
            // count is printed.
            if (info.Details == null) {
                Console.WriteLine("no products");
                return;
            }
            foreach (Details product in info.Details) {
                // Artists is used before Authors; with neither, the empty array leaves the middle
                // column blank, as in "Lamp |  | $9.99".
                string[] names = product.Artists ?? product.Authors ?? new string[0];
                Console.WriteLine(product.ProductName + " | " + string.Join(", ", names) + " | " + product.OurPrice);
            }
        }
    }
}
