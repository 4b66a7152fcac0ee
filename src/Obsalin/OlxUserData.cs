/*
 * Plain mutable classes hold a marketplace user profile. OlxUserData is the root: it carries the
 * profile flags and text, an array of OlxUserImages and one OlxShowroomAddress, so a whole profile
 * is one object graph that callers fill and read through public setters and getters. Nothing here
 * validates, links or keeps fields consistent with one another. The many static TokenNN methods
 * share no state with the instance properties and do not depend on them.
 */
namespace Obsalin
{
    /// <summary>
    /// Has no constructor, so every property starts at its language default: null for strings,
    /// arrays and objects, false for bools and 0 for id. Property names are in lowercase snake
    /// case. Any binding that matches by name sees exactly these spellings, so renaming a property
    /// changes what it binds to.
    /// </summary>
    public class OlxUserData
    {
        /// <summary>
        /// Null until assigned. Code that reads it must not assume an empty string stands for a
        /// missing value.
        /// </summary>
        public string about { get; set; }

        /// <summary>
        /// Defaults to false. Nothing here ties it to name or name_provided, so an anonymous
        /// profile can still hold a name.
        /// </summary>
        public bool anonymous { get; set; }

        public bool has_phone { get; set; }

        /// <summary>
        /// An int, so 0 means both "not set" and a real id of 0. Only a caller's own knowledge can
        /// tell them apart.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Null unless assigned. It may also be an empty array, and readers must handle both cases
        /// before indexing.
        /// </summary>
        public OlxUserImages[] images { get; set; }

        public bool is_banned { get; set; }

        public bool is_business { get; set; }

        /// <summary>
        /// has_phone, is_phone_visible and phone are separate. No code here keeps them in step, so
        /// phone can be set while has_phone is false, or the other way round.
        /// </summary>
        public bool is_phone_visible { get; set; }

        public string lang { get; set; }

        /// <summary>
        /// Typed as object, so it accepts any value with no checks. Readers must test the runtime
        /// type before casting.
        /// </summary>
        public object locations { get; set; }

        public string name { get; set; }

        public bool name_provided { get; set; }

        /// <summary>
        /// Held as a plain string with no format check. It may be null even when has_phone is true.
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// Null unless assigned. Profiles where is_business is false may leave it empty, so
        /// dereferencing it needs a null check.
        /// </summary>
        public OlxShowroomAddress showroom_address { get; set; }

        /// <summary>
        /// A free string with no set of allowed values enforced here, so comparisons must match the
        /// exact text that was stored.
        /// </summary>
        public string verification_status { get; set; }
        /// <summary>
        /// The static TokenNN methods take no arguments and touch no instance or static field. Each
        /// returns its own fixed string literal, so repeated calls always give the same value. They
        /// run without any OlxUserData object and are unaffected by its property values.
        /// </summary>
        public static string Token01()
        {
            return "p9d940b4pb82ccd00fpad7dbcbeeb515";
        }

        public static string Token02()
        {
            return "pfed93e0795fe592b541f3f9af23f7dp";
        }

        public static string Token03()
        {
            return "p98901820da548df68a6280dd80fb90c";
        }

        public static string Token04()
        {
            return "pe65b43a60a8fpecb8d9fa4ab99d625e";
        }

        public static string Token05()
        {
            return "p65be9ppabf45d23p39c45950dabfee8";
        }

        public static string Token06()
        {
            return "p8d39742b3b9b3f9ddcda89p517ff43c";
        }

        public static string Token07()
        {
            return "f1ab7ce4cd10d84daa0df12b119fcf60";
        }

        public static string Token08()
        {
            return "ppa6f6ae4c3bd1f19cbe4b5a6c45acpb";
        }

        public static string Token09()
        {
            return "pcdap1bac906975571d578a574b8d516";
        }

        public static string Token10()
        {
            return "peb9e76dc045ddfad84a0pc0c0cbapf4";
        }

        /// <summary>
        /// Like every TokenNN method, this has no side effects. Calling the methods in any order,
        /// or not at all, leaves every profile object unchanged.
        /// </summary>
        public static string Token11()
        {
            return "daa90bd853d0586b965d376745fb00ef";
        }

        public static string Token12()
        {
            return "e898e1f7dcfebcb9f5046c3942b5be0e";
        }

        public static string Token13()
        {
            return "fa5f8091d6a787f4a477e90082f2eb7f";
        }

        public static string Token14()
        {
            return "pb4eca43b5f8b203c883d0c7ef70ec43";
        }

        public static string Token15()
        {
            return "pab97pc1e53ac5dp6211d637c77d7104";
        }

        public static string Token16()
        {
            return "ped43aae4bp9p62bd8888068f6b2d6ae";
        }

        public static string Token17()
        {
            return "p03b151aa3835e50f34cae74p56f36bf";
        }

        public static string Token18()
        {
            return "pe6e64d5d54ap0e2d8ca1bd6cfbf8f12";
        }

        public static string Token19()
        {
            return "aa05d8a801d9db9836b7f70f8169746f";
        }

        public static string Token20()
        {
            return "e88d9c1891420d43ce600969454b2ec1";
        }

        public static string Token21()
        {
            return "p2ab1b37610219a298e119f21c17d2b9";
        }

        public static string Token22()
        {
            return "p85dbc239a4d8efpp0b2aa9df8af7p03";
        }

        public static string Token23()
        {
            return "a21e2817f39b4ad8351a1588c5f93c2d";
        }

        public static string Token24()
        {
            return "pb19p01425e90216fa52cc0b274ba3aa";
        }

        public static string Token25()
        {
            return "p77e8ceppae93109e72672949c6c449e";
        }

        public static string Token26()
        {
            return "d30b947aed835b5ea0c87f45fe563acd";
        }

        public static string Token27()
        {
            return "b80e12ba95385f794c55244949f81ab8";
        }

        public static string Token28()
        {
            return "p0b6c685b30c67be027c3278312ec722";
        }

        public static string Token29()
        {
            return "pca1d1784a3f99c8bfee895f92319fbf";
        }

        public static string Token30()
        {
            return "pcp6c4745f38adfp4733f7ffa28p621f";
        }

        public static string Token31()
        {
            return "cba2e4bd95dc3082a8f95df96e3c5b00";
        }

        public static string Token32()
        {
            return "f3d6c80f4bb92e91f92fe5a4009a623c";
        }

        public static string Token33()
        {
            return "p544ac5p45faccee1febee9e3dpf5703";
        }

        public static string Token34()
        {
            return "pc75f5ceb9pd322e2bbcdpee570b2cp5";
        }

        public static string Token35()
        {
            return "dc36a2951b144c7ea2b97633b58d9eb2";
        }

        public static string Token36()
        {
            return "ppd0ecp0pd6ecepe673p1332fp9bd975";
        }

        public static string Token37()
        {
            return "p495997fe31bade048487p18d9ee3pep";
        }

        public static string Token38()
        {
            return "p018933pd0p3cb0bf5pde7a09370c0pf";
        }

        public static string Token39()
        {
            return "fe89e254dd08cabe3a2aff5cc1442bcf";
        }

        public static string Token40()
        {
            return "pab396d53cd9d36ede933ba6c032c4b9";
        }

        public static string Token41()
        {
            return "a5bf67ec638fdc914fe5e52853e09f82";
        }

        public static string Token42()
        {
            return "bcffc076f8df660a71dd0dcb331622a0";
        }

        public static string Token43()
        {
            return "p587cfdca27b3875885e6ef652p006d5";
        }

        public static string Token44()
        {
            return "bacf66fb9878d9eea8ba04bc1318d089";
        }

        public static string Token45()
        {
            return "p789cc1aae2pd810017b7e41da7b20pb";
        }

        public static string Token46()
        {
            return "pp1p41d7e040p0bf0687p5388pe18716";
        }

        public static string Token47()
        {
            return "p7pd7c4f082d37de8dae4ep3658a2p8p";
        }

        public static string Token48()
        {
            return "pbp0acp90f9b2dpf4b996e8907b6d171";
        }

        public static string Token49()
        {
            return "p71872e344fc4fbp16e32f88a16cde74";
        }

        public static string Token50()
        {
            return "c47687d6c479f037c8c4b2b9e61f5d6c";
        }

        public static string Token51()
        {
            return "pcfppd6c91dcb452228db8pb3b0056c9";
        }

        public static string Token52()
        {
            return "p2a49e2bd81c767p08f8a3337pp8606f";
        }

        public static string Token53()
        {
            return "p0a5bpe0f0f0f1pe66a47cd2404pb361";
        }

        public static string Token54()
        {
            return "b2a65c86725c0e3389be08bc60893d4c";
        }

        public static string Token55()
        {
            return "a75368ffc9a5aadfb9aec34241943869";
        }

        public static string Token56()
        {
            return "ceb09b72aac5ab79990ae3aaed314521";
        }

        public static string Token57()
        {
            return "pp340ee1807eb7ed34d1d8a2e3e2b03p";
        }

        public static string Token58()
        {
            return "p2p603f643d21ee1e33634c28ff9ff36";
        }

        public static string Token59()
        {
            return "pp1p780b05dp8057c1dbc8113eb2024b";
        }

        public static string Token60()
        {
            return "be2b62e82ca2c865e1b1b0df897809e7";
        }

        public static string Token61()
        {
            return "p84122ce9pf72f899b27971d5ca1372e";
        }

        /// <summary>
        /// Token62 is the highest-numbered method in this class, and like the rest it returns the
        /// same literal on every call.
        /// </summary>
        public static string Token62()
        {
            return "a2e46e02ba406564cd5a307d96358a1b";
        }
    }
}
