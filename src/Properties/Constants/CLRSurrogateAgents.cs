/*
 * Holds a set of constant strings, a Grasshopper parameter description, two path and string
 * helpers, and two plain settings models. Each TextN string in EncodedStrings is assembled from a
 * character array computed in its field initializer, and BytesEqual compares byte arrays element
 * by element. ParameterDefinition, IdeSettings and IdeDefinition only store values: they validate
 * nothing, and each instance keeps its state in its own fields. PathUtilities is stateless and
 * hands its work to the .NET base library, so its edge cases are those of Path.GetRelativePath and
 * String.Replace.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GhostWriter.Properties.Constants
{
    /// <summary>
    /// Static holder whose string fields are built by field initializers, which run before any
    /// static field of the class is first read, and each runs only once per application domain.
    /// </summary>
    internal static class EncodedStrings
    {
        /// <summary>
        /// Seven characters. Each element is (char)(a ^ b): the two uint literals are XORed, and
        /// the cast keeps the low 16 bits as one UTF-16 code unit. For example (char)(5u ^ 3u)
        /// would be (char)6. Changing either literal of a pair changes that character, so both must
        /// be edited together.
        /// </summary>
        public static string Text1 = new(new char[] {
            (char)(660746243u ^ 660746352u),
            (char)(3675558u ^ 3675589u),
            (char)(1789185082u ^ 1789185106u),
            (char)(1500137853u ^ 1500137752u),
            (char)(1230244473u ^ 1230244372u),
            (char)(1657765088u ^ 1657764993u),
            (char)(1435475288u ^ 1435475243u),
            });
        /// <summary>
        /// Forty-five characters, built the same way as Text1, with one XOR pair per character in
        /// array order.
        /// </summary>
        public static string Text2 = new(new char[] {
            (char)(1737289366u ^ 1737289457u),
            (char)(660041750u ^ 660041854u),
            (char)(472788641u ^ 472788695u),
            (char)(1567060697u ^ 1567060650u),
            (char)(500870860u ^ 500870831u),
            (char)(839229479u ^ 839229512u),
            (char)(1858763215u ^ 1858763179u),
            (char)(492293206u ^ 492293171u),
            (char)(1980283328u ^ 1980283373u),
            (char)(1001417455u ^ 1001417358u),
            (char)(1653357246u ^ 1653357273u),
            (char)(1088055129u ^ 1088055100u),
            (char)(239115623u ^ 239115529u),
            (char)(160648980u ^ 160649056u),
            (char)(1924335573u ^ 1924335608u),
            (char)(926549276u ^ 926549359u),
            (char)(2058530312u ^ 2058530411u),
            (char)(1461337078u ^ 1461336964u),
            (char)(524142465u ^ 524142564u),
            (char)(742050709u ^ 742050800u),
            (char)(1406568201u ^ 1406568295u),
            (char)(46671301u ^ 46671286u),
            (char)(1567125997u ^ 1567125893u),
            (char)(575024646u ^ 575024745u),
            (char)(976894795u ^ 976894783u),
            (char)(600835933u ^ 600835952u),
            (char)(939240600u ^ 939240682u),
            (char)(1570049436u ^ 1570049529u),
            (char)(58561054u ^ 58561135u),
            (char)(857891529u ^ 857891516u),
            (char)(1696705210u ^ 1696705247u),
            (char)(714833763u ^ 714833680u),
            (char)(119760065u ^ 119760053u),
            (char)(843687435u ^ 843687461u),
            (char)(415432691u ^ 415432576u),
            (char)(930175748u ^ 930175847u),
            (char)(373751341u ^ 373751365u),
            (char)(1286343827u ^ 1286343926u),
            (char)(749300249u ^ 749300340u),
            (char)(1753918992u ^ 1753919089u),
            (char)(664969202u ^ 664969180u),
            (char)(228034784u ^ 228034698u),
            (char)(527896973u ^ 527897086u),
            (char)(411718208u ^ 411718191u),
            (char)(1734741620u ^ 1734741530u),
            });
        /// <summary>
        /// Thirty-five characters, built by the same per-element XOR and char cast; the array order
        /// is the character order of the resulting string.
        /// </summary>
        public static string Text3 = new(new char[] {
            (char)(947150048u ^ 947149959u),
            (char)(1984959830u ^ 1984959806u),
            (char)(881152943u ^ 881152985u),
            (char)(1935779567u ^ 1935779484u),
            (char)(792997542u ^ 792997573u),
            (char)(55985382u ^ 55985289u),
            (char)(253424114u ^ 253424022u),
            (char)(911809925u ^ 911810016u),
            (char)(127818107u ^ 127818070u),
            (char)(1619172103u ^ 1619172200u),
            (char)(1128108522u ^ 1128108447u),
            (char)(1648278200u ^ 1648278220u),
            (char)(1266191664u ^ 1266191680u),
            (char)(354864534u ^ 354864611u),
            (char)(1310385184u ^ 1310385236u),
            (char)(1654774195u ^ 1654774174u),
            (char)(1265395747u ^ 1265395795u),
            (char)(1880261699u ^ 1880261681u),
            (char)(761946637u ^ 761946728u),
            (char)(1094202341u ^ 1094202259u),
            (char)(1383909245u ^ 1383909140u),
            (char)(364422283u ^ 364422382u),
            (char)(251763449u ^ 251763342u),
            (char)(2124247766u ^ 2124247800u),
            (char)(1884672017u ^ 1884672098u),
            (char)(1399796310u ^ 1399796277u),
            (char)(765925145u ^ 765925233u),
            (char)(1550207485u ^ 1550207384u),
            (char)(727672184u ^ 727672085u),
            (char)(175158858u ^ 175158827u),
            (char)(1804442866u ^ 1804442844u),
            (char)(983228743u ^ 983228717u),
            (char)(1009141373u ^ 1009141262u),
            (char)(56528589u ^ 56528546u),
            (char)(1624768520u ^ 1624768614u),
            });
        /// <summary>
        /// Eighteen characters, each produced by XORing its two literals and truncating the result
        /// to a char.
        /// </summary>
        public static string Text4 = new(new char[] {
            (char)(1351158116u ^ 1351158019u),
            (char)(537272187u ^ 537272083u),
            (char)(1290717203u ^ 1290717285u),
            (char)(1617985241u ^ 1617985194u),
            (char)(94875675u ^ 94875768u),
            (char)(1711398297u ^ 1711398390u),
            (char)(1334120309u ^ 1334120209u),
            (char)(351167858u ^ 351167767u),
            (char)(636597178u ^ 636597143u),
            (char)(1333801393u ^ 1333801424u),
            (char)(1785529992u ^ 1785530095u),
            (char)(1206269805u ^ 1206269704u),
            (char)(718408609u ^ 718408655u),
            (char)(357152097u ^ 357152021u),
            (char)(2054687155u ^ 2054687133u),
            (char)(68472636u ^ 68472652u),
            (char)(1990107825u ^ 1990107842u),
            (char)(349236839u ^ 349236822u),
            });
        /// <summary>
        /// Fifty-three characters from the same XOR pattern; the string's length equals the number
        /// of array elements.
        /// </summary>
        public static string Text5 = new(new char[] {
            (char)(1994911914u ^ 1994911961u),
            (char)(1297541684u ^ 1297541719u),
            (char)(1916072051u ^ 1916071963u),
            (char)(2098717602u ^ 2098717639u),
            (char)(891696803u ^ 891696846u),
            (char)(902792840u ^ 902792937u),
            (char)(1294801384u ^ 1294801307u),
            (char)(1379805461u ^ 1379805498u),
            (char)(13828118u ^ 13828209u),
            (char)(859762943u ^ 859762839u),
            (char)(513891562u ^ 513891484u),
            (char)(1651302341u ^ 1651302326u),
            (char)(97614840u ^ 97614747u),
            (char)(780712207u ^ 780712288u),
            (char)(2047156693u ^ 2047156657u),
            (char)(1933693476u ^ 1933693505u),
            (char)(243233566u ^ 243233587u),
            (char)(111816489u ^ 111816520u),
            (char)(1635452673u ^ 1635452774u),
            (char)(323008756u ^ 323008657u),
            (char)(2123230813u ^ 2123230771u),
            (char)(744606375u ^ 744606419u),
            (char)(1996923996u ^ 1996924017u),
            (char)(697809316u ^ 697809367u),
            (char)(1371579502u ^ 1371579405u),
            (char)(66473797u ^ 66473783u),
            (char)(780902252u ^ 780902153u),
            (char)(1700620184u ^ 1700620285u),
            (char)(443802230u ^ 443802136u),
            (char)(860680945u ^ 860680834u),
            (char)(380746473u ^ 380746369u),
            (char)(707135688u ^ 707135655u),
            (char)(157698456u ^ 157698540u),
            (char)(190106703u ^ 190106722u),
            (char)(1896675270u ^ 1896675252u),
            (char)(1044511327u ^ 1044511290u),
            (char)(417921850u ^ 417921867u),
            (char)(1757041389u ^ 1757041304u),
            (char)(2043317729u ^ 2043317636u),
            (char)(863126033u ^ 863126114u),
            (char)(1958040711u ^ 1958040819u),
            (char)(1263952096u ^ 1263952078u),
            (char)(742506290u ^ 742506305u),
            (char)(149368428u ^ 149368335u),
            (char)(1598948613u ^ 1598948717u),
            (char)(477526968u ^ 477527005u),
            (char)(1868246469u ^ 1868246440u),
            (char)(1894954812u ^ 1894954845u),
            (char)(575208015u ^ 575208033u),
            (char)(1593974269u ^ 1593974167u),
            (char)(10101961u ^ 10101946u),
            (char)(933221621u ^ 933221530u),
            (char)(1022743441u ^ 1022743551u),
            });
        /// <summary>
        /// Forty-three characters, assembled by the same per-character XOR of two uint literals.
        /// </summary>
        public static string Text6 = new(new char[] {
            (char)(1597469587u ^ 1597469664u),
            (char)(770632926u ^ 770632893u),
            (char)(1813718216u ^ 1813718176u),
            (char)(1683685317u ^ 1683685280u),
            (char)(1104160647u ^ 1104160746u),
            (char)(549865922u ^ 549865891u),
            (char)(401874201u ^ 401874282u),
            (char)(1770920963u ^ 1770921004u),
            (char)(164140787u ^ 164140692u),
            (char)(908932694u ^ 908932670u),
            (char)(1331212208u ^ 1331212230u),
            (char)(1038395845u ^ 1038395830u),
            (char)(1444614928u ^ 1444615027u),
            (char)(661479516u ^ 661479475u),
            (char)(2068454160u ^ 2068454260u),
            (char)(846060193u ^ 846060228u),
            (char)(1048967721u ^ 1048967684u),
            (char)(2015852899u ^ 2015852812u),
            (char)(1854253370u ^ 1854253391u),
            (char)(901884570u ^ 901884654u),
            (char)(1815450173u ^ 1815450189u),
            (char)(946019591u ^ 946019698u),
            (char)(1470038855u ^ 1470038835u),
            (char)(534978072u ^ 534978101u),
            (char)(1447742060u ^ 1447741980u),
            (char)(1628912103u ^ 1628912021u),
            (char)(179264344u ^ 179264317u),
            (char)(1981189903u ^ 1981190009u),
            (char)(365640563u ^ 365640474u),
            (char)(1571489951u ^ 1571490042u),
            (char)(590774502u ^ 590774417u),
            (char)(1710663967u ^ 1710663985u),
            (char)(1648186809u ^ 1648186826u),
            (char)(854111419u ^ 854111448u),
            (char)(435321275u ^ 435321299u),
            (char)(1799120499u ^ 1799120406u),
            (char)(1146777180u ^ 1146777137u),
            (char)(767016643u ^ 767016610u),
            (char)(1306247570u ^ 1306247612u),
            (char)(433227340u ^ 433227302u),
            (char)(1900796754u ^ 1900796705u),
            (char)(965647745u ^ 965647854u),
            (char)(1056716183u ^ 1056716281u),
            });

        /// <summary>
        /// Private, so it is readable only inside EncodedStrings; it holds thirty-one characters
        /// built with the same XOR and char cast.
        /// </summary>
        private static string Text7 = new(new char[] {
            (char)(784256795u ^ 784256872u),
            (char)(62743217u ^ 62743250u),
            (char)(38192036u ^ 38192076u),
            (char)(136769012u ^ 136768913u),
            (char)(1773025104u ^ 1773025085u),
            (char)(1017566663u ^ 1017566630u),
            (char)(399570062u ^ 399570129u),
            (char)(2043375176u ^ 2043375145u),
            (char)(2103716392u ^ 2103716431u),
            (char)(2060465333u ^ 2060465360u),
            (char)(1163940141u ^ 1163940163u),
            (char)(1687049331u ^ 1687049223u),
            (char)(1642159620u ^ 1642159707u),
            (char)(1932665269u ^ 1932665286u),
            (char)(576405300u ^ 576405335u),
            (char)(1878453023u ^ 1878453101u),
            (char)(1238798456u ^ 1238798365u),
            (char)(1847506834u ^ 1847506935u),
            (char)(1593428982u ^ 1593428888u),
            (char)(1985109567u ^ 1985109580u),
            (char)(1850331667u ^ 1850331771u),
            (char)(2031061283u ^ 2031061324u),
            (char)(1577998105u ^ 1577998189u),
            (char)(894760941u ^ 894760882u),
            (char)(19798576u ^ 19798594u),
            (char)(675796027u ^ 675796062u),
            (char)(1166284572u ^ 1166284653u),
            (char)(619806583u ^ 619806466u),
            (char)(2065216105u ^ 2065216012u),
            (char)(821571595u ^ 821571704u),
            (char)(989607040u ^ 989607156u),
            });
        /// <summary>
        /// Private; twenty-one characters, each the low 16 bits of one literal pair XORed together.
        /// </summary>
        private static string Text8 = new(new char[] {
            (char)(843141819u ^ 843141832u),
            (char)(357633697u ^ 357633730u),
            (char)(1195063185u ^ 1195063289u),
            (char)(1617746493u ^ 1617746520u),
            (char)(1209675631u ^ 1209675522u),
            (char)(146927108u ^ 146927205u),
            (char)(970494584u ^ 970494503u),
            (char)(329852285u ^ 329852178u),
            (char)(265650320u ^ 265650405u),
            (char)(1324754674u ^ 1324754566u),
            (char)(1781834554u ^ 1781834570u),
            (char)(1131464566u ^ 1131464451u),
            (char)(1723139663u ^ 1723139643u),
            (char)(1377474788u ^ 1377474747u),
            (char)(543132702u ^ 543132782u),
            (char)(1730371475u ^ 1730371553u),
            (char)(1241120292u ^ 1241120321u),
            (char)(409416819u ^ 409416709u),
            (char)(1607472397u ^ 1607472484u),
            (char)(1818208340u ^ 1818208305u),
            (char)(241344344u ^ 241344303u),
            });
        /// <summary>
        /// Private; seventeen characters built the same way as the other fields in this class.
        /// </summary>
        private static string Text9 = new(new char[] {
            (char)(1668280472u ^ 1668280569u),
            (char)(848325304u ^ 848325343u),
            (char)(2069244381u ^ 2069244344u),
            (char)(768705877u ^ 768705851u),
            (char)(486534908u ^ 486534792u),
            (char)(2137393062u ^ 2137393145u),
            (char)(1343406214u ^ 1343406322u),
            (char)(242402556u ^ 242402451u),
            (char)(1202072320u ^ 1202072431u),
            (char)(1721471281u ^ 1721471325u),
            (char)(635499292u ^ 635499331u),
            (char)(1143078953u ^ 1143079002u),
            (char)(1496604268u ^ 1496604175u),
            (char)(1157695051u ^ 1157695033u),
            (char)(647144837u ^ 647144940u),
            (char)(1403626783u ^ 1403626863u),
            (char)(402335093u ^ 402334977u),
            });

        /// <summary>
        /// Returns true only when both arrays are null, are the same instance, or have equal length
        /// and identical bytes at every index; otherwise it returns false.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // This reference check also covers the case where both arguments are null, so two
            // nulls compare as equal and the later null test is never reached for them.
            if (left == right)
            {
                return true;
            }
            // Exactly one null or a length mismatch ends the comparison early, before any element
            // is indexed, so the loop can never read past the shorter array.
            if (left == null || right == null || left.Length != right.Length)
            {
                return false;
            }
            // Returns at the first differing index. For example, {1,2,3} against {1,2,4} passes
            // indexes 0 and 1 and returns false at index 2.
            for (int index = 0; index < left.Length; index++)
            {
                if (left[index] != right[index])
                {
                    return false;
                }
            }
            // Reached only when every position matched, which also covers two non-null empty
            // arrays: the loop body never runs, so they are equal.
            return true;
        }
    }
}

namespace GhostWriter.Properties.Parameters
{
    /// <summary>
    /// Mutable description of one parameter. Every property simply reads or writes its own backing
    /// field with no validation, so strings start as null, bools start as false, and Access starts
    /// at the enum's zero value until a caller assigns them.
    /// </summary>
    internal class ParameterDefinition
    {
        private string type;
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        private string description;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        /// <summary>
        /// Defaults to false. The setter accepts any value and does not touch the other fields, so
        /// combinations such as IsOutput together with IsOptional are not checked here.
        /// </summary>
        private bool isOutput;
        public bool IsOutput
        {
            get
            {
                return isOutput;
            }
            set
            {
                isOutput = value;
            }
        }
        private bool isOptional;
        public bool IsOptional
        {
            get
            {
                return isOptional;
            }
            set
            {
                isOptional = value;
            }
        }
        /// <summary>
        /// Held as a string whatever the parameter's Type says, and null until set. No conversion
        /// or check against Type happens in this class.
        /// </summary>
        private string defaultValue;
        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                defaultValue = value;
            }
        }
        /// <summary>
        /// Grasshopper.Kernel.GH_ParamAccess value stored exactly as assigned. Without an
        /// assignment it keeps the enum's default zero value.
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess access;
        public Grasshopper.Kernel.GH_ParamAccess Access
        {
            get
            {
                return access;
            }
            set
            {
                access = value;
            }
        }
    }
}

namespace GhostWriter.Properties.Utilities
{
    /// <summary>
    /// Stateless string helpers. Each method forwards to a single base-library call, and neither
    /// keeps data between calls.
    /// </summary>
    internal static class PathUtilities
    {
        /// <summary>
        /// Delegates directly to Path.GetRelativePath. For example, relativeTo C:\a and path
        /// C:\a\b\c.txt give b\c.txt. A null argument throws ArgumentNullException, and an empty
        /// argument throws ArgumentException. Paths on different roots come back as a full path
        /// instead of a relative one.
        /// </summary>
        public static string GetRelativePath(
           string relativeTo,
          string path
          ) =>
           System.IO.Path.GetRelativePath(relativeTo, path);

        /// <summary>
        /// Replaces every occurrence of oldValue, matching ordinally but ignoring case. For
        /// example, ("Foo.GH", ".gh", ".cs") gives "Foo.cs". A null newValue removes the matches. A
        /// null oldValue throws ArgumentNullException, and an empty oldValue throws
        /// ArgumentException.
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            // The null-conditional operator returns null for a null value without calling Replace.
            // Because of this, the oldValue checks are skipped in that case and no exception is
            // raised.
            return value?.Replace(oldValue, newValue, System.StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace GhostWriter.Properties.Utilities.Ides
{
    /// <summary>
    /// Container for a list of IDE definitions; it holds no other state.
    /// </summary>
    internal sealed class IdeSettings
    {
        /// <summary>
        /// Starts as an empty list, so reading Ides on a new instance never gives null. Because the
        /// setter is public, a caller can still assign null or a shared list afterwards.
        /// </summary>
        public System.Collections.Generic.List<GhostWriter.Properties.Models.IdeDefinition> Ides { get; set; } = new();
    }
}

namespace GhostWriter.Properties.Models
{
    /// <summary>
    /// Plain record of strings with auto-properties. Each property is null until assigned, and
    /// nothing here checks that Exe or FallbackExe point to a real file.
    /// </summary>
    internal sealed class IdeDefinition
    {
        public string Id { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Stored exactly as given: not trimmed, resolved or checked against the file system in
        /// this class.
        /// </summary>
        public string Exe { get; set; }

        /// <summary>
        /// Independent of Exe. Setting one does not fill in or change the other.
        /// </summary>
        public string FallbackExe { get; set; }

        /// <summary>
        /// Kept as one unparsed string, so any quoting or splitting into separate arguments is left
        /// to whatever code reads it.
        /// </summary>
        public string Args { get; set; }
    }
}
