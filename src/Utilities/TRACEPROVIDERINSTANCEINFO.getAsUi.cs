/*
 * Builds a set of static strings once, at class initialization, each from a fixed-length char
 * array in which every element is the XOR of two unsigned 32-bit constants cast down to a char. It
 * pairs them with a byte-array comparison helper. Next to these are a mutable record describing a
 * Grasshopper component parameter, a record of five strings (id, label, executable, fallback
 * executable, arguments), a container holding a list of those records, and two thin string helpers
 * for relative paths and case-insensitive replacement. The types share no state and need no
 * particular call order. Nullable annotations are disabled, so every string member may be null
 * without warnings.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;

namespace GhostWriter.src.Utilities
{
    /// <summary>
    /// The static initializer sets every field in declaration order before the first access to any
    /// member. The public fields are plain static fields, not readonly, so any caller can reassign
    /// one, and every later reader in the process then sees the new value.
    /// </summary>
    internal static class EncodedStrings
    {
        /// <summary>
        /// Each element is computed as (char)(a ^ b). The paired constants agree in their high
        /// bits, so the XOR clears those bits and leaves a small value, and the char cast keeps
        /// only the low 16 bits. For instance 300U ^ 256U gives 44, which becomes the char with
        /// code 44. The array length, 7 here, fixes the string length, and changing either constant
        /// of a pair changes exactly that one character.
        /// </summary>
        public static string EncodedText1 = new string(new char[7]
        {
            (char) (2019322132U ^ 2019322215U),
            (char) (958439689U ^ 958439786U),
            (char) (1840379903U ^ 1840379799U),
            (char) (61997204U ^ 61997297U),
            (char) (1086731677U ^ 1086731760U),
            (char) (926474521U ^ 926474616U),
            (char) (2129584682U ^ 2129584729U)
        });
        /// <summary>
        /// Built the same way into 45 characters; the resulting string instance is created once per
        /// application domain and then shared by every reader.
        /// </summary>
        public static string EncodedText2 = new string(new char[45]
        {
            (char) (1866801751U ^ 1866801712U),
            (char) (1938883615U ^ 1938883703U),
            (char) (2020977175U ^ 2020977249U),
            (char) (563194031U ^ 563194076U),
            (char) (855202891U ^ 855202856U),
            (char) (832263748U ^ 832263723U),
            (char) (692193310U ^ 692193402U),
            (char) (1679821089U ^ 1679821124U),
            (char) (1184788450U ^ 1184788431U),
            (char) (133416491U ^ 133416522U),
            (char) (483761529U ^ 483761438U),
            (char) (1847870475U ^ 1847870574U),
            (char) (1111812598U ^ 1111812504U),
            (char) (1798170942U ^ 1798170954U),
            (char) (39652936U ^ 39652965U),
            (char) (1889342380U ^ 1889342431U),
            (char) (870303632U ^ 870303731U),
            (char) (1468624544U ^ 1468624594U),
            (char) (1084500131U ^ 1084500166U),
            (char) (1811226851U ^ 1811226758U),
            (char) (1724582817U ^ 1724582863U),
            (char) (1503886950U ^ 1503886869U),
            (char) (1327155785U ^ 1327155745U),
            (char) (2129798470U ^ 2129798441U),
            (char) (1156362481U ^ 1156362373U),
            (char) (1152686657U ^ 1152686700U),
            (char) (462366841U ^ 462366731U),
            (char) (1021929233U ^ 1021929332U),
            (char) (2088739013U ^ 2088738996U),
            (char) (1339817465U ^ 1339817356U),
            (char) (221515885U ^ 221515784U),
            (char) (504533838U ^ 504533821U),
            (char) (1708170391U ^ 1708170467U),
            (char) (253323557U ^ 253323531U),
            (char) (96345511U ^ 96345556U),
            (char) (891969895U ^ 891969796U),
            (char) (1779824753U ^ 1779824665U),
            (char) (1474031978U ^ 1474031887U),
            (char) (1151690510U ^ 1151690595U),
            (char) (1548536283U ^ 1548536250U),
            (char) (1246708664U ^ 1246708630U),
            (char) (137857965U ^ 137857991U),
            (char) (155299407U ^ 155299388U),
            (char) (38319435U ^ 38319396U),
            (char) (316882742U ^ 316882776U)
        });
        /// <summary>
        /// Same construction, 35 characters; it stays fixed unless some caller assigns the public
        /// field.
        /// </summary>
        public static string EncodedText3 = new string(new char[35]
        {
            (char) (1885643959U ^ 1885643984U),
            (char) (809172539U ^ 809172563U),
            (char) (758536367U ^ 758536409U),
            (char) (1843873955U ^ 1843874000U),
            (char) (930134355U ^ 930134320U),
            (char) (1609485209U ^ 1609485302U),
            (char) (1723303577U ^ 1723303677U),
            (char) (480521975U ^ 480521874U),
            (char) (517801208U ^ 517801173U),
            (char) (330002839U ^ 330002936U),
            (char) (970266162U ^ 970266183U),
            (char) (1519233386U ^ 1519233310U),
            (char) (75344594U ^ 75344546U),
            (char) (810773120U ^ 810773237U),
            (char) (404220956U ^ 404221032U),
            (char) (1970783513U ^ 1970783540U),
            (char) (55633430U ^ 55633510U),
            (char) (1210088627U ^ 1210088641U),
            (char) (1665487501U ^ 1665487592U),
            (char) (23673871U ^ 23673977U),
            (char) (781424U ^ 781337U),
            (char) (1256096725U ^ 1256096688U),
            (char) (2088604327U ^ 2088604368U),
            (char) (239879643U ^ 239879669U),
            (char) (1000919278U ^ 1000919197U),
            (char) (2053876526U ^ 2053876557U),
            (char) (733390745U ^ 733390833U),
            (char) (463341242U ^ 463341279U),
            (char) (1123928365U ^ 1123928384U),
            (char) (872900166U ^ 872900135U),
            (char) (1182978439U ^ 1182978473U),
            (char) (2020657453U ^ 2020657479U),
            (char) (1208615742U ^ 1208615757U),
            (char) (1016239327U ^ 1016239280U),
            (char) (1831184032U ^ 1831184078U)
        });
        /// <summary>
        /// Same construction, 18 characters.
        /// </summary>
        public static string EncodedText4 = new string(new char[18]
        {
            (char) (1478534055U ^ 1478534080U),
            (char) (56060536U ^ 56060432U),
            (char) (1730443387U ^ 1730443277U),
            (char) (43099155U ^ 43099232U),
            (char) (1552303866U ^ 1552303769U),
            (char) (2041165825U ^ 2041165934U),
            (char) (706520793U ^ 706520765U),
            (char) (365427573U ^ 365427472U),
            (char) (1181552837U ^ 1181552872U),
            (char) (656774331U ^ 656774362U),
            (char) (495278444U ^ 495278347U),
            (char) (841105297U ^ 841105396U),
            (char) (66025877U ^ 66025979U),
            (char) (1713962211U ^ 1713962135U),
            (char) (458889032U ^ 458889062U),
            (char) (1385816149U ^ 1385816101U),
            (char) (1953844009U ^ 1953844058U),
            (char) (1198281894U ^ 1198281879U)
        });
        /// <summary>
        /// Same construction, 53 characters, the longest of the set.
        /// </summary>
        public static string EncodedText5 = new string(new char[53]
        {
            (char) (1978208300U ^ 1978208351U),
            (char) (1488391049U ^ 1488391146U),
            (char) (812083588U ^ 812083692U),
            (char) (290376489U ^ 290376524U),
            (char) (777497635U ^ 777497678U),
            (char) (1408908328U ^ 1408908361U),
            (char) (1851092693U ^ 1851092646U),
            (char) (541234175U ^ 541234128U),
            (char) (1292000259U ^ 1292000356U),
            (char) (755403749U ^ 755403661U),
            (char) (553018478U ^ 553018392U),
            (char) (731025755U ^ 731025704U),
            (char) (2135750116U ^ 2135750023U),
            (char) (1517309409U ^ 1517309326U),
            (char) (2126491026U ^ 2126491126U),
            (char) (698404187U ^ 698404158U),
            (char) (1380595602U ^ 1380595647U),
            (char) (1662674115U ^ 1662674082U),
            (char) (1084000478U ^ 1084000441U),
            (char) (1130461048U ^ 1130460957U),
            (char) (1485588966U ^ 1485588872U),
            (char) (175910019U ^ 175910135U),
            (char) (1513209504U ^ 1513209485U),
            (char) (2123237762U ^ 2123237873U),
            (char) (115774385U ^ 115774418U),
            (char) (2058066097U ^ 2058066115U),
            (char) (923345529U ^ 923345436U),
            (char) (1649377969U ^ 1649378004U),
            (char) (1577307938U ^ 1577307980U),
            (char) (756438611U ^ 756438560U),
            (char) (944123421U ^ 944123509U),
            (char) (1102466930U ^ 1102466845U),
            (char) (1598830316U ^ 1598830232U),
            (char) (71962574U ^ 71962595U),
            (char) (1622849556U ^ 1622849638U),
            (char) (1044796147U ^ 1044796054U),
            (char) (441591035U ^ 441590922U),
            (char) (1413042981U ^ 1413043024U),
            (char) (4939478U ^ 4939443U),
            (char) (802623273U ^ 802623322U),
            (char) (748831691U ^ 748831679U),
            (char) (1626339902U ^ 1626339856U),
            (char) (1319620513U ^ 1319620562U),
            (char) (1410911888U ^ 1410911987U),
            (char) (22041831U ^ 22041743U),
            (char) (1839002055U ^ 1839002018U),
            (char) (746444309U ^ 746444408U),
            (char) (418487736U ^ 418487769U),
            (char) (450084684U ^ 450084706U),
            (char) (1211532641U ^ 1211532555U),
            (char) (11445613U ^ 11445534U),
            (char) (1075984957U ^ 1075984978U),
            (char) (1210942128U ^ 1210942174U)
        });
        /// <summary>
        /// Same construction, 43 characters.
        /// </summary>
        public static string EncodedText6 = new string(new char[43]
        {
            (char) (1208763265U ^ 1208763378U),
            (char) (1055383008U ^ 1055382915U),
            (char) (855606665U ^ 855606753U),
            (char) (1399205764U ^ 1399205857U),
            (char) (1667613365U ^ 1667613400U),
            (char) (722327035U ^ 722326938U),
            (char) (895840723U ^ 895840672U),
            (char) (590718148U ^ 590718187U),
            (char) (841686732U ^ 841686699U),
            (char) (2003459498U ^ 2003459522U),
            (char) (864091628U ^ 864091546U),
            (char) (720801172U ^ 720801255U),
            (char) (570525155U ^ 570525056U),
            (char) (2054628372U ^ 2054628475U),
            (char) (1167495173U ^ 1167495265U),
            (char) (1330669736U ^ 1330669773U),
            (char) (820891847U ^ 820891882U),
            (char) (560721328U ^ 560721375U),
            (char) (481461961U ^ 481461948U),
            (char) (208711413U ^ 208711297U),
            (char) (530403809U ^ 530403729U),
            (char) (1993136560U ^ 1993136581U),
            (char) (1498815287U ^ 1498815299U),
            (char) (735106492U ^ 735106449U),
            (char) (2142730693U ^ 2142730677U),
            (char) (618037253U ^ 618037367U),
            (char) (2131279415U ^ 2131279442U),
            (char) (337713790U ^ 337713672U),
            (char) (1230388831U ^ 1230388790U),
            (char) (155347063U ^ 155346962U),
            (char) (1430848777U ^ 1430848894U),
            (char) (1704801757U ^ 1704801779U),
            (char) (547116738U ^ 547116721U),
            (char) (2143395350U ^ 2143395445U),
            (char) (706749835U ^ 706749923U),
            (char) (1287238586U ^ 1287238623U),
            (char) (1050491427U ^ 1050491470U),
            (char) (1237270345U ^ 1237270312U),
            (char) (1041586220U ^ 1041586178U),
            (char) (1759671817U ^ 1759671907U),
            (char) (1620125905U ^ 1620125858U),
            (char) (1285055057U ^ 1285055038U),
            (char) (1949748878U ^ 1949748960U)
        });
        /// <summary>
        /// Private, so only code inside this class can read it; built the same way into 31
        /// characters.
        /// </summary>
        private static string EncodedText7 = new string(new char[31]
        {
            (char) (1761756793U ^ 1761756682U),
            (char) (1097323258U ^ 1097323161U),
            (char) (1303165482U ^ 1303165506U),
            (char) (1145277443U ^ 1145277542U),
            (char) (1447866627U ^ 1447866734U),
            (char) (66467839U ^ 66467742U),
            (char) (2125879168U ^ 2125879263U),
            (char) (461395594U ^ 461395691U),
            (char) (1924920638U ^ 1924920665U),
            (char) (995559692U ^ 995559785U),
            (char) (617958081U ^ 617958063U),
            (char) (1250562892U ^ 1250562872U),
            (char) (1323355221U ^ 1323355146U),
            (char) (1370003181U ^ 1370003102U),
            (char) (47110420U ^ 47110519U),
            (char) (681849564U ^ 681849518U),
            (char) (735365598U ^ 735365563U),
            (char) (613418351U ^ 613418250U),
            (char) (175886299U ^ 175886261U),
            (char) (1159101208U ^ 1159101291U),
            (char) (502053534U ^ 502053622U),
            (char) (420100351U ^ 420100240U),
            (char) (598098424U ^ 598098316U),
            (char) (60616682U ^ 60616629U),
            (char) (1107631266U ^ 1107631312U),
            (char) (1309949335U ^ 1309949426U),
            (char) (1860447430U ^ 1860447415U),
            (char) (1933125391U ^ 1933125498U),
            (char) (658468917U ^ 658468944U),
            (char) (1622339756U ^ 1622339807U),
            (char) (389719304U ^ 389719420U)
        });
        /// <summary>
        /// Private, 21 characters, built the same way.
        /// </summary>
        private static string EncodedText8 = new string(new char[21]
        {
            (char) (454300100U ^ 454300087U),
            (char) (1782572858U ^ 1782572889U),
            (char) (1886984650U ^ 1886984610U),
            (char) (385348922U ^ 385348959U),
            (char) (338591736U ^ 338591637U),
            (char) (187073532U ^ 187073437U),
            (char) (1570790409U ^ 1570790486U),
            (char) (1935601809U ^ 1935601918U),
            (char) (912747364U ^ 912747281U),
            (char) (916505541U ^ 916505521U),
            (char) (1107189976U ^ 1107189928U),
            (char) (1167085612U ^ 1167085657U),
            (char) (336440679U ^ 336440595U),
            (char) (1659720875U ^ 1659720948U),
            (char) (257561881U ^ 257561961U),
            (char) (1900701819U ^ 1900701705U),
            (char) (1434927620U ^ 1434927713U),
            (char) (840354696U ^ 840354814U),
            (char) (1767871813U ^ 1767871788U),
            (char) (684902812U ^ 684902905U),
            (char) (1394948758U ^ 1394948833U)
        });
        /// <summary>
        /// Private, 17 characters, built the same way.
        /// </summary>
        private static string EncodedText9 = new string(new char[17]
        {
            (char) (1541347382U ^ 1541347415U),
            (char) (30762079U ^ 30762040U),
            (char) (349374579U ^ 349374486U),
            (char) (959437844U ^ 959437946U),
            (char) (1705764350U ^ 1705764234U),
            (char) (509262331U ^ 509262244U),
            (char) (1836933432U ^ 1836933452U),
            (char) (779016834U ^ 779016941U),
            (char) (1836719972U ^ 1836719883U),
            (char) (1847299222U ^ 1847299322U),
            (char) (63092322U ^ 63092285U),
            (char) (1053049858U ^ 1053049969U),
            (char) (1489463474U ^ 1489463505U),
            (char) (1409520384U ^ 1409520498U),
            (char) (208880294U ^ 208880335U),
            (char) (556520022U ^ 556519974U),
            (char) (883816203U ^ 883816319U)
        });

        /// <summary>
        /// Compares two byte arrays by content rather than by reference. It returns at the first
        /// differing index instead of scanning the rest.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // The reference check covers the same array passed twice and both arguments being
            // null; both cases count as equal without looking at any element.
            if (left == right)
                return true;
            // One null and one non-null argument, or differing lengths, can never match. Checking
            // Length here also keeps the loop below from indexing past the shorter array: {1,2}
            // against {1,2,3} returns false at this point.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            // Walks indices in ascending order. For {1,2,3} against {1,5,3} it stops at index 1
            // and returns false without reading index 2.
            for (int index = 0; index < left.Length; ++index)
            {
                if (left[index] != right[index])
                    return false;
            }
            // Reached only when the lengths match and no index differed. This includes two empty
            // arrays, which compare equal.
            return true;
        }
    }
}

namespace GhostWriter.Properties.Parameters
{
    /// <summary>
    /// Plain mutable holder. Each public property forwards to a private auto-property, so each pair
    /// behaves like a single auto-property and adds no validation or change notification. A new
    /// instance has null strings, false flags and the zero value of GH_ParamAccess.
    /// </summary>
    internal class ParameterDefinition
    {
        public string Type
        {
            get => this.TypeValue;
            set => this.TypeValue = value;
        }

        public string Name
        {
            get => this.NameValue;
            set => this.NameValue = value;
        }

        /// <summary>
        /// Free text with no length or content rule; null until a caller assigns it.
        /// </summary>
        public string Description
        {
            get => this.DescriptionValue;
            set => this.DescriptionValue = value;
        }

        public bool IsOutput
        {
            get => this.IsOutputValue;
            set => this.IsOutputValue = value;
        }

        public bool IsOptional
        {
            get => this.IsOptionalValue;
            set => this.IsOptionalValue = value;
        }

        /// <summary>
        /// Stored as text with no link to Type. Nothing here parses it or checks it against Type,
        /// and it remains null until assigned, even when IsOptional is true.
        /// </summary>
        public string DefaultValue
        {
            get => this.DefaultValueText;
            set => this.DefaultValueText = value;
        }

        /// <summary>
        /// Holds the GH_ParamAccess value as given; until set it is the enum's zero value, not a
        /// value chosen from Type.
        /// </summary>
        public GH_ParamAccess Access
        {
            get => this.AccessValue;
            set => this.AccessValue = value;
        }

        /// <summary>
        /// Backing storage for Type; being private, it is reachable only through the public
        /// property.
        /// </summary>
        private string TypeValue { get; set; }

        private string NameValue { get; set; }

        private string DescriptionValue { get; set; }

        private bool IsOutputValue { get; set; }

        private bool IsOptionalValue { get; set; }

        private string DefaultValueText { get; set; }

        /// <summary>
        /// Backing storage for Access, starting at the enum's default.
        /// </summary>
        private GH_ParamAccess AccessValue { get; set; }
    }
}

namespace GhostWriter.src.Utilities
{
    internal static class PathUtilities
    {
        /// <summary>
        /// Delegates to Path.GetRelativePath, which resolves both arguments to full paths first, so
        /// relative inputs are taken against the current working directory. With relativeTo C:\a
        /// and path C:\a\b\c.txt the result is b\c.txt. When the two paths share no root, the full
        /// path is returned. Null or empty arguments throw.
        /// </summary>
        public static string GetRelativePath(string relativeTo, string path)
        {
            return Path.GetRelativePath(relativeTo, path);
        }
        /// <summary>
        /// A null value returns null instead of throwing, but a null or empty oldValue still makes
        /// string.Replace throw. Matching is ordinal with case ignored and applies no culture
        /// rules, so ("Foo.CS", ".cs", ".txt") yields "Foo.txt". Every occurrence is replaced, not
        /// only the first.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            return value == null ? null : value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace GhostWriter.Properties.Ides
{
    /// <summary>
    /// Wraps a single list of IdeDefinition records with no lookup or validation.
    /// </summary>
    internal sealed class IdeConfiguration
    {
        /// <summary>
        /// The setter stores the list reference it is given without copying it, so later changes
        /// made through the caller's list show up here. It also accepts null, after which Ides
        /// returns null.
        /// </summary>
        public List<GhostWriter.Properties.IdeDefinitions.IdeDefinition> Ides { get => this.IdeList; set => this.IdeList = value; }

        /// <summary>
        /// The field initializer runs before any constructor body, so each new instance starts with
        /// its own empty list rather than null.
        /// </summary>
        private List<GhostWriter.Properties.IdeDefinitions.IdeDefinition> IdeList = new List<GhostWriter.Properties.IdeDefinitions.IdeDefinition>();
    }
}

namespace GhostWriter.Properties.IdeDefinitions
{
    /// <summary>
    /// Five independent strings, all null until assigned. Nothing here checks that Id is unique,
    /// that Label is set, or that Exe or FallbackExe refer to an existing file.
    /// </summary>
    internal sealed class IdeDefinition
    {
        public string Id
        {
            get => this.IdValue;
            set => this.IdValue = value;
        }

        public string Label
        {
            get => this.LabelValue;
            set => this.LabelValue = value;
        }

        /// <summary>
        /// Taken as given; no trimming, quoting or path expansion is applied on set or get.
        /// </summary>
        public string Exe
        {
            get => this.ExeValue;
            set => this.ExeValue = value;
        }

        /// <summary>
        /// Stored separately from Exe; this class holds both values and does not choose between
        /// them.
        /// </summary>
        public string FallbackExe
        {
            get => this.FallbackExeValue;
            set => this.FallbackExeValue = value;
        }

        /// <summary>
        /// Kept as one string rather than split into separate arguments, so any quoting inside it
        /// passes through unchanged.
        /// </summary>
        public string Args
        {
            get => this.ArgsValue;
            set => this.ArgsValue = value;
        }

        /// <summary>
        /// Backing storage for Id, reachable only through the public property.
        /// </summary>
        private string IdValue { get; set; }

        private string LabelValue { get; set; }

        private string ExeValue { get; set; }

        private string FallbackExeValue { get; set; }

        private string ArgsValue { get; set; }
    }
}
