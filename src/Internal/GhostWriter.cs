using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;

// Security: EncodedStrings and ParameterDefinition repeat the kept ones (src/Common/EncodedStrings.cs, src/Common/ParameterDefinition.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Internal
{
    /// UTILITY
    internal static class EncodedStrings
    {
        /// <summary>
        /// Each character is the low 16 bits of the XOR of two unsigned constants. Both operands
        /// are constants, so the XOR is folded at compile time. Changing either number changes that
        /// character, and the entry count fixes the length, here 7.
        /// </summary>
        public static string Text1 = new string(new char[] 
        {
            (char)(779067354u^779067305u),
            (char)(1371837725u^1371837822u),
            (char)(2102539184u^2102539224u),
            (char)(1266319144u^1266319181u),
            (char)(304837319u^304837290u),
            (char)(1503812289u^1503812256u),
            (char)(804058647u^804058724u),
        });
        /// <summary>
        /// Built the same way as Text1, from 45 entries. Static field initializers run in textual
        /// order when the class is first touched, so none of these can safely read a later field.
        /// </summary>
        public static string Text2 = new string(new char[] 
        {
            (char)(268105695u^268105656u),
            (char)(1051306977u^1051306889u),
            (char)(1661969969u^1661969991u),
            (char)(1733709037u^1733708958u),
            (char)(191166652u^191166687u),
            (char)(124993285u^124993386u),
            (char)(1065840033u^1065840069u),
            (char)(1930054734u^1930054699u),
            (char)(1793379487u^1793379506u),
            (char)(1131955401u^1131955368u),
            (char)(1796789306u^1796789341u),
            (char)(762564392u^762564429u),
            (char)(1790942888u^1790942918u),
            (char)(918083592u^918083708u),
            (char)(1557885074u^1557885119u),
            (char)(272347u^272296u),
            (char)(1257950023u^1257949988u),
            (char)(1527455574u^1527455524u),
            (char)(1373604803u^1373604774u),
            (char)(1825904858u^1825904831u),
            (char)(1331521905u^1331521823u),
            (char)(1427349186u^1427349169u),
            (char)(1144011927u^1144012031u),
            (char)(765750190u^765750209u),
            (char)(1298303775u^1298303851u),
            (char)(2137072444u^2137072401u),
            (char)(1894515851u^1894515961u),
            (char)(2085067161u^2085067260u),
            (char)(765019284u^765019365u),
            (char)(935391729u^935391620u),
            (char)(1235509014u^1235509107u),
            (char)(766777214u^766777101u),
            (char)(1272392459u^1272392575u),
            (char)(1265643163u^1265643189u),
            (char)(363498529u^363498578u),
            (char)(349822369u^349822402u),
            (char)(525517523u^525517499u),
            (char)(1611501812u^1611501713u),
            (char)(17720348u^17720433u),
            (char)(633650941u^633650844u),
            (char)(616456723u^616456765u),
            (char)(1476304494u^1476304388u),
            (char)(268443448u^268443467u),
            (char)(2040082206u^2040082289u),
            (char)(521239804u^521239698u),
        });
        /// <summary>
        /// Same construction, 35 entries. These fields are public, static and not readonly, so any
        /// caller can reassign them after initialization.
        /// </summary>
        public static string Text3 = new string(new char[] 
        {
            (char)(77520446u^77520473u),
            (char)(392240567u^392240607u),
            (char)(1300391935u^1300391817u),
            (char)(646591610u^646591497u),
            (char)(353882042u^353882073u),
            (char)(1715575024u^1715574943u),
            (char)(709706283u^709706319u),
            (char)(89032991u^89033082u),
            (char)(1546774662u^1546774699u),
            (char)(1654535246u^1654535201u),
            (char)(1061049674u^1061049663u),
            (char)(969373514u^969373502u),
            (char)(88761039u^88761023u),
            (char)(413965571u^413965686u),
            (char)(1383489506u^1383489430u),
            (char)(247155607u^247155642u),
            (char)(1356735453u^1356735405u),
            (char)(1817384656u^1817384610u),
            (char)(1283291390u^1283291291u),
            (char)(490131896u^490131918u),
            (char)(1445008022u^1445008127u),
            (char)(1685324325u^1685324352u),
            (char)(1753473146u^1753473037u),
            (char)(1430611533u^1430611555u),
            (char)(2118928353u^2118928274u),
            (char)(344106631u^344106724u),
            (char)(185116105u^185116065u),
            (char)(803791207u^803791106u),
            (char)(2141007181u^2141007136u),
            (char)(1988179242u^1988179275u),
            (char)(2081639319u^2081639353u),
            (char)(912636591u^912636613u),
            (char)(539524696u^539524651u),
            (char)(1897963924u^1897964027u),
            (char)(1436077550u^1436077440u),
        });
        /// <summary>
        /// Same construction, 18 entries.
        /// </summary>
        public static string Text4 = new string(new char[] 
        {
            (char)(2015985098u^2015985069u),
            (char)(1794367066u^1794367026u),
            (char)(2134138347u^2134138269u),
            (char)(1533584938u^1533584985u),
            (char)(1739855226u^1739855129u),
            (char)(1126515040u^1126514959u),
            (char)(1228844858u^1228844894u),
            (char)(1662559970u^1662559879u),
            (char)(2090301390u^2090301411u),
            (char)(2072853808u^2072853841u),
            (char)(218894178u^218894085u),
            (char)(1237199831u^1237199794u),
            (char)(1865933000u^1865932966u),
            (char)(1426600363u^1426600415u),
            (char)(457169172u^457169210u),
            (char)(1197670235u^1197670187u),
            (char)(1472325641u^1472325754u),
            (char)(1601017086u^1601017039u),
        });
        /// <summary>
        /// Same construction, 53 entries.
        /// </summary>
        public static string Text5 = new string(new char[] 
        {
            (char)(1528640546u^1528640593u),
            (char)(408641249u^408641154u),
            (char)(884514469u^884514509u),
            (char)(954675839u^954675738u),
            (char)(1734946587u^1734946678u),
            (char)(1972463264u^1972463297u),
            (char)(148888865u^148888914u),
            (char)(1465976938u^1465976901u),
            (char)(2067176258u^2067176229u),
            (char)(573517520u^573517496u),
            (char)(1097725168u^1097725062u),
            (char)(1892964841u^1892964762u),
            (char)(84589627u^84589656u),
            (char)(672106326u^672106297u),
            (char)(1789364898u^1789364934u),
            (char)(1797599505u^1797599604u),
            (char)(1428675944u^1428675909u),
            (char)(4173874u^4173907u),
            (char)(1524360864u^1524360903u),
            (char)(540489278u^540489307u),
            (char)(1735014226u^1735014204u),
            (char)(1650620500u^1650620448u),
            (char)(1112329209u^1112329172u),
            (char)(1615063696u^1615063779u),
            (char)(1622627569u^1622627474u),
            (char)(1056101160u^1056101210u),
            (char)(1718845280u^1718845189u),
            (char)(826125007u^826124970u),
            (char)(777690805u^777690843u),
            (char)(1167911342u^1167911389u),
            (char)(47953100u^47953060u),
            (char)(409501957u^409502058u),
            (char)(1846425566u^1846425514u),
            (char)(58173276u^58173297u),
            (char)(1813360263u^1813360373u),
            (char)(764991750u^764991843u),
            (char)(1673622008u^1673621897u),
            (char)(487576443u^487576334u),
            (char)(523682855u^523682882u),
            (char)(158467753u^158467802u),
            (char)(157973049u^157973069u),
            (char)(1371698075u^1371698101u),
            (char)(1245213135u^1245213116u),
            (char)(1380822853u^1380822822u),
            (char)(654276401u^654276441u),
            (char)(754268796u^754268697u),
            (char)(553034236u^553034129u),
            (char)(376150276u^376150373u),
            (char)(1167433690u^1167433716u),
            (char)(2136882108u^2136882134u),
            (char)(248652184u^248652267u),
            (char)(1485807302u^1485807273u),
            (char)(1872081779u^1872081693u),
        });
        /// <summary>
        /// Same construction, 43 entries.
        /// </summary>
        public static string Text6 = new string(new char[] 
        {
            (char)(755000656u^755000611u),
            (char)(1194887189u^1194887286u),
            (char)(1302931154u^1302931130u),
            (char)(1694898369u^1694898340u),
            (char)(568613536u^568613581u),
            (char)(2014051452u^2014051357u),
            (char)(1380549112u^1380549003u),
            (char)(1596628327u^1596628296u),
            (char)(840236676u^840236771u),
            (char)(1398547018u^1398546978u),
            (char)(471344362u^471344284u),
            (char)(640901357u^640901278u),
            (char)(516100998u^516101093u),
            (char)(1172319236u^1172319339u),
            (char)(1908980611u^1908980711u),
            (char)(2032525988u^2032526017u),
            (char)(195189520u^195189565u),
            (char)(95588982u^95588889u),
            (char)(113917533u^113917480u),
            (char)(1145906125u^1145906105u),
            (char)(145217224u^145217208u),
            (char)(640354697u^640354812u),
            (char)(1837778119u^1837778099u),
            (char)(1551740441u^1551740468u),
            (char)(77724811u^77724923u),
            (char)(764752272u^764752354u),
            (char)(514448933u^514448960u),
            (char)(1672307082u^1672307196u),
            (char)(982773276u^982773365u),
            (char)(658314185u^658314156u),
            (char)(1078948466u^1078948357u),
            (char)(1601907716u^1601907754u),
            (char)(273374608u^273374691u),
            (char)(109504361u^109504266u),
            (char)(1892331671u^1892331775u),
            (char)(2134594883u^2134594854u),
            (char)(723872907u^723872998u),
            (char)(1049985464u^1049985497u),
            (char)(2094183079u^2094183049u),
            (char)(1125657721u^1125657619u),
            (char)(59599608u^59599499u),
            (char)(1480753820u^1480753907u),
            (char)(468153202u^468153116u),
        });
        /// <summary>
        /// Same construction, 31 entries. It is private, yet it is still built during type
        /// initialization like the public fields.
        /// </summary>
        private static string PrivateText1 = new string(new char[] 
        {
            (char)(312351491u^312351600u),
            (char)(1987243042u^1987243073u),
            (char)(1976148526u^1976148550u),
            (char)(132562668u^132562569u),
            (char)(1595769594u^1595769495u),
            (char)(1431507309u^1431507212u),
            (char)(1986160358u^1986160313u),
            (char)(1820612277u^1820612308u),
            (char)(1777742495u^1777742584u),
            (char)(1238571139u^1238571238u),
            (char)(1696750568u^1696750470u),
            (char)(1346423122u^1346423078u),
            (char)(681610069u^681609994u),
            (char)(568250597u^568250518u),
            (char)(574317586u^574317681u),
            (char)(323566608u^323566690u),
            (char)(415452256u^415452165u),
            (char)(191192837u^191192928u),
            (char)(949479555u^949479661u),
            (char)(1016474007u^1016474084u),
            (char)(1734503011u^1734502923u),
            (char)(1876585540u^1876585515u),
            (char)(1269133005u^1269132985u),
            (char)(90615696u^90615759u),
            (char)(1356157189u^1356157303u),
            (char)(1292615981u^1292616008u),
            (char)(514697519u^514697566u),
            (char)(210986542u^210986587u),
            (char)(62430056u^62429965u),
            (char)(1660002569u^1660002682u),
            (char)(721773089u^721773141u),
        });
        /// <summary>
        /// Same construction, 21 entries.
        /// </summary>
        private static string PrivateText2 = new string(new char[] 
        {
            (char)(1860562841u^1860562922u),
            (char)(2000062452u^2000062359u),
            (char)(899211641u^899211537u),
            (char)(877416311u^877416210u),
            (char)(1769596620u^1769596577u),
            (char)(1047553723u^1047553754u),
            (char)(986012366u^986012305u),
            (char)(1983414329u^1983414358u),
            (char)(471151142u^471151187u),
            (char)(322274755u^322274743u),
            (char)(926234956u^926234940u),
            (char)(142202691u^142202678u),
            (char)(1487018989u^1487018905u),
            (char)(2146409315u^2146409276u),
            (char)(1200735622u^1200735734u),
            (char)(2104962114u^2104962096u),
            (char)(623443503u^623443530u),
            (char)(1738417820u^1738417898u),
            (char)(1717944711u^1717944814u),
            (char)(609666259u^609666230u),
            (char)(841244592u^841244615u),
        });
        /// <summary>
        /// Same construction, 17 entries.
        /// </summary>
        private static string PrivateText3 = new string(new char[] 
        {
            (char)(1131323773u^1131323676u),
            (char)(1732422785u^1732422886u),
            (char)(1906927282u^1906927319u),
            (char)(147701070u^147701024u),
            (char)(916745200u^916745092u),
            (char)(1518584128u^1518584095u),
            (char)(701742268u^701742280u),
            (char)(1721108029u^1721108050u),
            (char)(122546744u^122546775u),
            (char)(2143466222u^2143466114u),
            (char)(1301950773u^1301950826u),
            (char)(826366862u^826366973u),
            (char)(1693833417u^1693833386u),
            (char)(1315179641u^1315179531u),
            (char)(1073990782u^1073990679u),
            (char)(791077089u^791077009u),
            (char)(1100326635u^1100326559u),
        });
        /// <summary>
        /// Compares two byte arrays element by element. Returns true only when both hold the same
        /// bytes in the same order, or both are the same reference.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // Covers two null arguments and the same array passed twice, so the null check below
            // only sees mixed or distinct arrays.
            if (left == right) return true;
            // A null against a non-null array is unequal. A length mismatch fails before the loop
            // runs, so it never reads past the shorter array.
            if (left == null || right == null || left.Length != right.Length) return false;
            // Stops at the first differing byte, so the time taken depends on where the mismatch
            // is.
            for (int i = 0; i < left.Length; i++) if (left[i] != right[i]) return false;
            // Two empty arrays reach this line and compare equal.
            return true;
        }
    }
}

namespace GhostWriter.src.Parameters
{
    /// <summary>
    /// Describes one component parameter. Every property starts at its default: null strings, false
    /// flags, and GH_ParamAccess.item for Access, which is the enum's zero value.
    /// </summary>
    internal class ParameterDefinition
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nothing here ties IsOptional or DefaultValue to IsOutput; callers decide which
        /// combinations they accept.
        /// </summary>
        public bool IsOutput { get; set; }
        public bool IsOptional { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// Chooses whether the parameter carries a single item, a list or a data tree.
        /// </summary>
        public GH_ParamAccess Access { get; set; }
    }
}
#endif

namespace GhostWriter.src.Helpers
{
    internal static class TextPathHelpers
    {
        /// <summary>
        /// Passes straight through to Path.GetRelativePath. Null arguments throw
        /// ArgumentNullException and empty ones throw ArgumentException. For example, relativeTo
        /// "C:\a\b" and path "C:\a\c\d.cs" give "..\c\d.cs", and equal paths give ".". When the two
        /// share no root, path comes back unchanged.
        /// </summary>
        public static string GetRelativePath(
            string relativeTo,
            string path
        ) => Path.GetRelativePath(relativeTo, path);
        /// <summary>
        /// Replaces every match regardless of letter case, comparing ordinally rather than by
        /// culture rules. For example, "Foo foo FOO" with oldValue "foo" and newValue "x" gives "x
        /// x x".
        /// </summary>
        public static string ReplaceIgnoreCase(
            string value,
            string oldValue,
            string newValue
        )
        {
            // A null value yields null instead of throwing. A null oldValue throws
            // ArgumentNullException and an empty one throws ArgumentException. A null newValue
            // deletes every match.
            return value?.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}

// Security: IdeCatalog and IdeDefinition repeat the kept ones (src/Common/IdeCatalog.cs, src/Core/IdeDefinition.2.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.src.Configuration
{
    // UTILITY
    internal sealed class IdeCatalog
    {
        /// <summary>
        /// Starts as an empty list, so a fresh catalog can be enumerated without a null check.
        /// </summary>
        private List<GhostWriter.IdeDefinitions.IdeDefinition> ides = new();
        /// <summary>
        /// The getter hands out the live list, so callers that add or remove entries change the
        /// catalog itself. The setter replaces the list outright and accepts null.
        /// </summary>
        public List<GhostWriter.IdeDefinitions.IdeDefinition> Ides { get => ides; set => ides = value; }
    }
}

namespace GhostWriter.IdeDefinitions
{
    // UTILITY
    internal sealed class IdeDefinition
    {
        /// <summary>
        /// All five fields stay null until assigned, and no property checks or trims what it
        /// receives.
        /// </summary>
        private string id;
        private string label;
        private string exe;
        private string fallbackExe;
        private string args;

        /// <summary>
        /// Nothing here enforces that Id is unique within an IdeCatalog.
        /// </summary>
        public string Id { get => id; set => id = value; }

        public string Label { get => label; set => label = value; }

        public string Exe { get => exe; set => exe = value; }

        /// <summary>
        /// Stored separately from Exe; this class does not relate the two values.
        /// </summary>
        public string FallbackExe { get => fallbackExe; set => fallbackExe = value; }

        public string Args { get => args; set => args = value; }
    }
}
#endif
