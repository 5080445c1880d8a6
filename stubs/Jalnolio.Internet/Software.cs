// Replaces the maker's Jalnolio.Internet library, which can't be had: the company's web address
// and the addresses of a product's pages under it. Only the members that Winformation calls.
namespace Jalnolio.Internet
{
    using System;

    public static class Company
    {
        /// <summary>
        /// The company's web address. The environment variable JALNOLIO_ADDRESS, where set,
        /// replaces it, so that a run or a test points it at this machine.
        /// </summary>
        public static string Address
        {
            get
            {
                string address = Environment.GetEnvironmentVariable("JALNOLIO_ADDRESS");
                return string.IsNullOrEmpty(address) ? "http://www.jalnolio.com/" : address;
            }
        }
    }

    public static class Software
    {
        /// <summary>
        /// The product's home page.
        /// </summary>
        public static Uri GetPageUri(string productName)
        {
            return ProductUri(productName, string.Empty);
        }

        /// <summary>
        /// The product's help page.
        /// </summary>
        public static Uri GetHelpUri(string productName)
        {
            return ProductUri(productName, "help/");
        }

        /// <summary>
        /// A text file that holds the product's newest published version, such as "1.2.0".
        /// </summary>
        public static Uri GetUpdateUri(string productName)
        {
            return ProductUri(productName, "version.txt");
        }

        private static Uri ProductUri(string productName, string page)
        {
            return new Uri(Company.Address.TrimEnd('/') + "/software/" + Uri.EscapeDataString(productName.ToLowerInvariant()) + "/" + page);
        }
    }
}
