/*
 * OlxShowroomAddress holds one postal address with coordinates, which OlxUserData refers to
 * through its showroom_address property. Every field is a string with a public setter and no
 * validation, so values are kept exactly as assigned. The static TokenNN methods return constant
 * literals and have no connection to the address fields.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Pincode begins with a capital letter while the other properties are lower camel case.
        /// Name-based binding therefore sees this exact spelling, and a rename would change what it
        /// matches.
        /// </summary>
        public string Pincode { get; set; }

        /// <summary>
        /// addressLine1 and addressLine2 are independent. Either may be null, and the second may be
        /// set while the first is empty.
        /// </summary>
        public string addressLine1 { get; set; }

        public string addressLine2 { get; set; }

        /// <summary>
        /// locality and city are separate strings with no rule linking them. Both may carry the
        /// same text, or one may be null.
        /// </summary>
        public string locality { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        /// <summary>
        /// latitude and longitude are strings, not numbers. Any ordering or range check on them
        /// here would be textual, so "10.5" sorts before "9.1". Numeric use needs a parse that can
        /// fail on null, empty or malformed text.
        /// </summary>
        public string latitude { get; set; }

        public string longitude { get; set; }

        /// <summary>
        /// Each static TokenNN method returns its own fixed literal. None reads or changes an
        /// address, so calling them never affects any OlxShowroomAddress instance.
        /// </summary>
        public static string Token01()
        {
            return "pf4epa1ed290449e7aa9e0e7f4c50940";
        }

        public static string Token02()
        {
            return "cb012f8eefcbe070647fe9e567a59dfc";
        }

        public static string Token03()
        {
            return "f9121ce409ddfeb2789b564ebcf3647f";
        }

        public static string Token04()
        {
            return "db8314952741a0575432beed5f8a916e";
        }

        public static string Token05()
        {
            return "pc79e4adb0948100pe7493p48457ccpp";
        }

        public static string Token06()
        {
            return "c56b5f859f15ae45c5fcf0db769982c0";
        }

        public static string Token07()
        {
            return "e9a9d3099622c32863e0114a9215011b";
        }

        public static string Token08()
        {
            return "p816ac2e6ef886f84p7d963bd8964b17";
        }

        public static string Token09()
        {
            return "b1d3478fd88c2789cef9a1029fc3a72d";
        }

        public static string Token10()
        {
            return "p8381f25b604e1p48ed6813ep6a724b1";
        }

        public static string Token11()
        {
            return "d5ae2fa69a53a456be80cbb2a36c20bb";
        }

        public static string Token12()
        {
            return "pe03bpd35b88a404f5df0535a4pf1p3b";
        }

        public static string Token13()
        {
            return "pffbfdpfpb550d23eefpa55c0b939258";
        }

        public static string Token14()
        {
            return "e8579997ef7866ab59fb4173c35f47e8";
        }

        public static string Token15()
        {
            return "f3800f3cc78d38369a77408ccaca8692";
        }

        public static string Token16()
        {
            return "c76ab6c897e22dd6ff85e3eb9dc35a8f";
        }

        public static string Token17()
        {
            return "e2c1392f6a6f69c525437f97d9b8a9af";
        }

        public static string Token18()
        {
            return "f2d73ac55caa27f569e09608f531f479";
        }

        public static string Token19()
        {
            return "p157f351d7adp9832c91f1fafb77738c";
        }

        public static string Token20()
        {
            return "pd5e146cd9f75a1ba5175483da08p7a3";
        }

        public static string Token21()
        {
            return "ppc1aea47e36bafb99f00db791da562b";
        }

        public static string Token22()
        {
            return "p002f4360a1113b4e0aca9fb904a031f";
        }

        public static string Token23()
        {
            return "p082857dpf1f2e772822eed4870b8b5a";
        }

        public static string Token24()
        {
            return "bc560af681ba67217a9154500fbdad52";
        }

        public static string Token25()
        {
            return "b27555ea3f866aeecbc42f3bacaa0e1b";
        }

        public static string Token26()
        {
            return "e6398191d2f11e209eb35b8378eb3ae0";
        }

        public static string Token27()
        {
            return "p77d9pc6a1bccb73dfa79b3762b6a96e";
        }

        public static string Token28()
        {
            return "abe2cd19f2576882555afb28063219c4";
        }

        public static string Token29()
        {
            return "pe0pepapd74c2pb43476284d13e7b85e";
        }

        public static string Token30()
        {
            return "p2fe630epc6fe11d2e3333208ab9803d";
        }

        public static string Token31()
        {
            return "pd2c24p21d8f8p7e4c7p0de01e140741";
        }

        public static string Token32()
        {
            return "pcadcfcpdb351a5c3de771pa77413464";
        }

        public static string Token33()
        {
            return "d52c20a343511c26781f1f38c1564264";
        }

        /// <summary>
        /// Token34 closes the series. It has no parameters and no side effects, and it returns an
        /// identical string on every call.
        /// </summary>
        public static string Token34()
        {
            return "pa10822075f4p7p70e0ed246pb13723b";
        }
    }
}
