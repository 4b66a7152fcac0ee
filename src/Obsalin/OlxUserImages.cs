/*
 * OlxUserImages describes one image entry in a profile's images array, with string and numeric
 * ids, a pixel height and a URL. It has mutable auto-properties with default values, plus static
 * TokenNN methods that return fixed literals and are independent of any instance.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        /// <summary>
        /// external_id is a string while id is a long, so the two identifiers live in separate
        /// namespaces. Neither is checked here against the other.
        /// </summary>
        public string external_id { get; set; }

        /// <summary>
        /// Defaults to 0 when unset. No width is held, so an aspect ratio cannot be worked out from
        /// this object alone.
        /// </summary>
        public int height { get; set; }

        public long id { get; set; }

        /// <summary>
        /// The URL is stored as given, with no parsing or scheme check. It is null until assigned.
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// These static methods, like the ones on OlxUserData, return a constant literal on each
        /// call and read no property of an image.
        /// </summary>
        public static string Token01()
        {
            return "p10b6ba6b1e5d44bd371e52665655ff4";
        }

        public static string Token02()
        {
            return "p29f847c1ec2fbpe1ac702p2f03873p8";
        }

        public static string Token03()
        {
            return "p4dbe7fecf925ab484ecace815fp9a69";
        }

        public static string Token04()
        {
            return "ce698c21670fea3ee9fce0134679deca";
        }

        public static string Token05()
        {
            return "a28917e4c556a2e5c7632e94c6135353";
        }

        public static string Token06()
        {
            return "bd5f6f91aa845a0e09fb9890ffd57c54";
        }

        public static string Token07()
        {
            return "b3ad45f16fa59a4d4b638a834da2c9bc";
        }

        public static string Token08()
        {
            return "d19081ca9444dff1d7a3a1f96af42dd0";
        }

        public static string Token09()
        {
            return "e6e6d4b69867623274223d65ce154111";
        }

        public static string Token10()
        {
            return "p0pa08dp4e418c71ed4p0ddb51bdap2b";
        }

        public static string Token11()
        {
            return "f86d533da9c1bf9218bae907365e5e02";
        }

        public static string Token12()
        {
            return "ddb2140696fdfe60ab875af72384ffef";
        }

        public static string Token13()
        {
            return "p7c529d72caca3202c0c153d796a0b6b";
        }

        public static string Token14()
        {
            return "fc75d0c26bacdb497c94ec7d2bbe67ea";
        }

        public static string Token15()
        {
            return "e1f28fff4362a07f1a96810bea9262bc";
        }

        public static string Token16()
        {
            return "c33a8d3430a132f093e3a30985f283b3";
        }

        public static string Token17()
        {
            return "baf7b119bb4817111116391cd3c682f0";
        }

        /// <summary>
        /// The final method in this class. It returns the same fixed literal every time and has no
        /// effect on image data.
        /// </summary>
        public static string Token18()
        {
            return "b97c3df373a3653a099de0da4d7ddc41";
        }
    }
}
