/*
 * Builds nine strings once, the first time the type is used, and keeps them in static fields: six
 * public, three private. Every character is the exclusive OR of two unsigned 32-bit constants,
 * cast to char. The characters are then copied into a new string. Seven strings are filled index
 * by index into a fixed-size array, each in its own block. Two are built from inline array
 * initializers in a single expression. Nothing read at run time feeds in, so the static
 * constructor yields the same text on every run. A private helper compares two byte arrays by
 * content.
 */
namespace GhostWriter.Common;

/// <summary>
/// Static class, so no instance exists. The static constructor is the only code here that gives the
/// fields their values. The byte comparer is the only method that takes arguments.
/// </summary>
internal static class EncodedStrings
{
    /// <summary>
    /// Public and not readonly, so any code in the assembly can read or overwrite it. Reading it
    /// before the type is initialized makes the runtime run the static constructor first, so a
    /// reader never sees the unset value.
    /// </summary>
    public static string Text1;
    /// <summary>
    /// Set from the 45-slot array in the constructor's second block.
    /// </summary>
    public static string Text2;
    /// <summary>
    /// Set from an inline initializer in one expression, not from an indexed array.
    /// </summary>
    public static string Text3;
    /// <summary>
    /// Built the same way as Text3, in the expression that follows it.
    /// </summary>
    public static string Text4;
    /// <summary>
    /// Set from the 53-slot array.
    /// </summary>
    public static string Text5;
    /// <summary>
    /// Set from the 43-slot array, the last public field to be assigned.
    /// </summary>
    public static string Text6;
    /// <summary>
    /// Private, so only members of this class can read it. Like the public fields, it is assigned
    /// once in the static constructor.
    /// </summary>
    private static string Text7;
    private static string Text8;
    private static string Text9;

    /// <summary>
    /// The runtime runs this at most once per application domain, before the first access to any
    /// static member, even when several threads touch the class at once. Each block or expression
    /// assigns exactly one field, in order Text1 through Text9. No step reads another field, so
    /// reordering them would not change any value. If a step threw, the type would fail to
    /// initialize and every later access would raise TypeInitializationException.
    /// </summary>
    static EncodedStrings()
    {
        {
            // The size 7 must match the index assignments below. An index past the end would throw
            // IndexOutOfRangeException during type initialization. An index never written would
            // leave a '\0' character in the string.
            var chars = new char[7];
            // Bits set the same way in both constants cancel out, so only the differing bits
            // survive. For example, 0x10041 ^ 0x10000 gives 0x41. The unchecked cast keeps just
            // the low 16 bits, so leftover high bits would be dropped silently rather than causing
            // an overflow error.
            chars[0] = unchecked((char)(1803811492u ^ 1803811543u));
            chars[1] = unchecked((char)(1407752203u ^ 1407752296u));
            chars[2] = unchecked((char)(382093312u ^ 382093416u));
            chars[3] = unchecked((char)(1138960384u ^ 1138960485u));
            chars[4] = unchecked((char)(1415377905u ^ 1415377820u));
            chars[5] = unchecked((char)(1388758949u ^ 1388758980u));
            // Index 6 is the last slot, one less than the length 7, so every position is written.
            chars[6] = unchecked((char)(1511352637u ^ 1511352654u));

            // The string constructor copies the array, so later writes to chars cannot change
            // Text1. The enclosing braces end the scope of chars so the next block can declare its
            // own array under the same name.
            Text1 = new string(chars);
        }
        {
            // Holds indices 0 through 44, each written exactly once below in ascending order.
            var chars = new char[45];
            chars[0] = unchecked((char)(1576405659u ^ 1576405756u));
            chars[1] = unchecked((char)(1182279375u ^ 1182279335u));
            chars[2] = unchecked((char)(824303027u ^ 824303045u));
            chars[3] = unchecked((char)(1167785914u ^ 1167785929u));
            chars[4] = unchecked((char)(899167169u ^ 899167138u));
            chars[5] = unchecked((char)(1971583404u ^ 1971583427u));
            chars[6] = unchecked((char)(877792108u ^ 877792008u));
            chars[7] = unchecked((char)(2013237584u ^ 2013237557u));
            chars[8] = unchecked((char)(851849622u ^ 851849659u));
            chars[9] = unchecked((char)(351678236u ^ 351678333u));
            chars[10] = unchecked((char)(1705262990u ^ 1705263081u));
            chars[11] = unchecked((char)(1150219379u ^ 1150219286u));
            chars[12] = unchecked((char)(32545715u ^ 32545757u));
            chars[13] = unchecked((char)(371698983u ^ 371699027u));
            chars[14] = unchecked((char)(871733890u ^ 871733935u));
            chars[15] = unchecked((char)(1246645598u ^ 1246645549u));
            chars[16] = unchecked((char)(2093842420u ^ 2093842327u));
            chars[17] = unchecked((char)(1402062334u ^ 1402062220u));
            chars[18] = unchecked((char)(156000453u ^ 156000416u));
            chars[19] = unchecked((char)(1642988611u ^ 1642988582u));
            chars[20] = unchecked((char)(1628447236u ^ 1628447338u));
            chars[21] = unchecked((char)(409012232u ^ 409012347u));
            chars[22] = unchecked((char)(1824339751u ^ 1824339791u));
            chars[23] = unchecked((char)(538647655u ^ 538647560u));
            chars[24] = unchecked((char)(670120973u ^ 670121081u));
            chars[25] = unchecked((char)(1814521736u ^ 1814521765u));
            chars[26] = unchecked((char)(3306924u ^ 3306974u));
            chars[27] = unchecked((char)(706304169u ^ 706304204u));
            chars[28] = unchecked((char)(1627118758u ^ 1627118807u));
            chars[29] = unchecked((char)(548411531u ^ 548411646u));
            chars[30] = unchecked((char)(876074907u ^ 876075006u));
            chars[31] = unchecked((char)(1035166523u ^ 1035166536u));
            chars[32] = unchecked((char)(1994797400u ^ 1994797356u));
            chars[33] = unchecked((char)(1544128174u ^ 1544128128u));
            chars[34] = unchecked((char)(1379077153u ^ 1379077202u));
            chars[35] = unchecked((char)(42660324u ^ 42660231u));
            chars[36] = unchecked((char)(2065147570u ^ 2065147610u));
            chars[37] = unchecked((char)(1446748380u ^ 1446748345u));
            chars[38] = unchecked((char)(1906437302u ^ 1906437339u));
            chars[39] = unchecked((char)(1398767859u ^ 1398767762u));
            chars[40] = unchecked((char)(455918146u ^ 455918188u));
            chars[41] = unchecked((char)(647540734u ^ 647540628u));
            chars[42] = unchecked((char)(1845771259u ^ 1845771144u));
            chars[43] = unchecked((char)(754362647u ^ 754362744u));
            // Index 44 closes the array, matching the declared length of 45.
            chars[44] = unchecked((char)(589394447u ^ 589394529u));

            // Assigned only after every slot is written, so the field never holds a partly filled
            // result.
            Text2 = new string(chars);
        }
        // The implicitly typed initializer takes its length from the number of elements listed, so
        // there is no separate size to keep in step. These casts have no unchecked keyword.
        // Because both operands are constants, the compiler checks each conversion at compile
        // time, and it builds only because every XOR result fits in a char.
        Text3 = new string(new[] { (char)(438078095u ^ 438078184u), (char)(666743399u ^ 666743311u), (char)(1750230157u ^ 1750230267u), (char)(1507636916u ^ 1507636935u), (char)(1272759042u ^ 1272759137u), (char)(1343437573u ^ 1343437674u), (char)(355912869u ^ 355912897u), (char)(709149074u ^ 709149175u), (char)(534180380u ^ 534180401u), (char)(522830333u ^ 522830226u), (char)(1069962189u ^ 1069962168u), (char)(1082473109u ^ 1082473185u), (char)(377536244u ^ 377536132u), (char)(2042991278u ^ 2042991323u), (char)(987975503u ^ 987975483u), (char)(1725131683u ^ 1725131662u), (char)(1115587000u ^ 1115587016u), (char)(226531163u ^ 226531113u), (char)(1465823487u ^ 1465823386u), (char)(1603515022u ^ 1603515128u), (char)(434645851u ^ 434645810u), (char)(567009037u ^ 567009128u), (char)(695833485u ^ 695833594u), (char)(187000207u ^ 187000225u), (char)(572506666u ^ 572506713u), (char)(1773607180u ^ 1773607279u), (char)(1549302721u ^ 1549302697u), (char)(1250356931u ^ 1250356902u), (char)(811706294u ^ 811706331u), (char)(2015788075u ^ 2015788106u), (char)(949423528u ^ 949423494u), (char)(883602131u ^ 883602105u), (char)(1495636878u ^ 1495636989u), (char)(1243793002u ^ 1243792901u), (char)(357522826u ^ 357522916u) });
        // Same single-expression form as Text3. The elements appear in the order of the characters
        // in the result.
        Text4 = new string(new[] { (char)(1290509615u ^ 1290509640u), (char)(857206962u ^ 857207002u), (char)(444008463u ^ 444008569u), (char)(908221328u ^ 908221411u), (char)(88431431u ^ 88431396u), (char)(1668486238u ^ 1668486193u), (char)(1180873538u ^ 1180873510u), (char)(801806920u ^ 801806893u), (char)(1471082780u ^ 1471082801u), (char)(885094229u ^ 885094196u), (char)(116044318u ^ 116044409u), (char)(2068556467u ^ 2068556502u), (char)(1134956183u ^ 1134956281u), (char)(1956972193u ^ 1956972245u), (char)(1452358791u ^ 1452358825u), (char)(1394139464u ^ 1394139448u), (char)(1831166870u ^ 1831166949u), (char)(474005951u ^ 474005902u) });
        {
            // Array for Text5, indices 0 through 52. It is filled the same way as the first block.
            var chars = new char[53];
            chars[0] = unchecked((char)(1620018439u ^ 1620018548u));
            chars[1] = unchecked((char)(150336444u ^ 150336479u));
            chars[2] = unchecked((char)(693939114u ^ 693939138u));
            chars[3] = unchecked((char)(1185221722u ^ 1185221695u));
            chars[4] = unchecked((char)(767712473u ^ 767712436u));
            chars[5] = unchecked((char)(166362743u ^ 166362646u));
            chars[6] = unchecked((char)(1913828452u ^ 1913828375u));
            chars[7] = unchecked((char)(1779276819u ^ 1779276860u));
            chars[8] = unchecked((char)(2114411146u ^ 2114411245u));
            chars[9] = unchecked((char)(1144349972u ^ 1144350076u));
            chars[10] = unchecked((char)(659612760u ^ 659612718u));
            chars[11] = unchecked((char)(1434789010u ^ 1434789089u));
            chars[12] = unchecked((char)(1375577129u ^ 1375577162u));
            chars[13] = unchecked((char)(218415975u ^ 218415880u));
            chars[14] = unchecked((char)(461681812u ^ 461681904u));
            chars[15] = unchecked((char)(995567446u ^ 995567411u));
            chars[16] = unchecked((char)(273462273u ^ 273462316u));
            chars[17] = unchecked((char)(1368913204u ^ 1368913237u));
            chars[18] = unchecked((char)(771950355u ^ 771950452u));
            chars[19] = unchecked((char)(1504026702u ^ 1504026667u));
            chars[20] = unchecked((char)(47045629u ^ 47045523u));
            chars[21] = unchecked((char)(257775569u ^ 257775525u));
            chars[22] = unchecked((char)(1154541216u ^ 1154541197u));
            chars[23] = unchecked((char)(545935344u ^ 545935235u));
            chars[24] = unchecked((char)(1319547633u ^ 1319547538u));
            chars[25] = unchecked((char)(875510724u ^ 875510710u));
            chars[26] = unchecked((char)(1320907166u ^ 1320907259u));
            chars[27] = unchecked((char)(139834973u ^ 139834936u));
            chars[28] = unchecked((char)(759328303u ^ 759328321u));
            chars[29] = unchecked((char)(465730996u ^ 465731015u));
            chars[30] = unchecked((char)(8678416u ^ 8678520u));
            chars[31] = unchecked((char)(524499153u ^ 524499134u));
            chars[32] = unchecked((char)(1593098865u ^ 1593098757u));
            chars[33] = unchecked((char)(181739131u ^ 181739094u));
            chars[34] = unchecked((char)(1022120836u ^ 1022120950u));
            chars[35] = unchecked((char)(226459681u ^ 226459716u));
            chars[36] = unchecked((char)(1240193800u ^ 1240193913u));
            chars[37] = unchecked((char)(588056591u ^ 588056698u));
            chars[38] = unchecked((char)(1986101935u ^ 1986101962u));
            chars[39] = unchecked((char)(18922733u ^ 18922654u));
            chars[40] = unchecked((char)(1907080189u ^ 1907080073u));
            chars[41] = unchecked((char)(1761304709u ^ 1761304747u));
            chars[42] = unchecked((char)(1054446115u ^ 1054446160u));
            chars[43] = unchecked((char)(681796908u ^ 681796943u));
            chars[44] = unchecked((char)(1559543013u ^ 1559542925u));
            chars[45] = unchecked((char)(1673044592u ^ 1673044501u));
            chars[46] = unchecked((char)(1062190870u ^ 1062190971u));
            chars[47] = unchecked((char)(368678680u ^ 368678777u));
            chars[48] = unchecked((char)(1440581484u ^ 1440581442u));
            chars[49] = unchecked((char)(1249109282u ^ 1249109320u));
            chars[50] = unchecked((char)(1026516814u ^ 1026516797u));
            chars[51] = unchecked((char)(875803972u ^ 875803947u));
            // Index 52 is the final slot of the 53-element array.
            chars[52] = unchecked((char)(54999333u ^ 54999371u));

            // After this line Text5 can be read from elsewhere in the assembly, since the field is
            // public.
            Text5 = new string(chars);
        }
        {
            // Array for Text6, indices 0 through 42. A slot skipped here would stay '\0' instead
            // of causing an error.
            var chars = new char[43];
            chars[0] = unchecked((char)(2096527345u ^ 2096527234u));
            chars[1] = unchecked((char)(1275868643u ^ 1275868544u));
            chars[2] = unchecked((char)(1341316220u ^ 1341316116u));
            chars[3] = unchecked((char)(1584973129u ^ 1584973100u));
            chars[4] = unchecked((char)(225367093u ^ 225367128u));
            chars[5] = unchecked((char)(28619601u ^ 28619568u));
            chars[6] = unchecked((char)(1140447572u ^ 1140447527u));
            chars[7] = unchecked((char)(447585629u ^ 447585650u));
            chars[8] = unchecked((char)(1185039236u ^ 1185039331u));
            chars[9] = unchecked((char)(1268536365u ^ 1268536389u));
            chars[10] = unchecked((char)(379660741u ^ 379660723u));
            chars[11] = unchecked((char)(1638723773u ^ 1638723790u));
            chars[12] = unchecked((char)(1576724824u ^ 1576724795u));
            chars[13] = unchecked((char)(1145261308u ^ 1145261203u));
            chars[14] = unchecked((char)(1976616692u ^ 1976616592u));
            chars[15] = unchecked((char)(1946201453u ^ 1946201352u));
            chars[16] = unchecked((char)(828928053u ^ 828928024u));
            chars[17] = unchecked((char)(894935808u ^ 894935919u));
            chars[18] = unchecked((char)(701262729u ^ 701262844u));
            chars[19] = unchecked((char)(1453773310u ^ 1453773194u));
            chars[20] = unchecked((char)(248031165u ^ 248031181u));
            chars[21] = unchecked((char)(1652582139u ^ 1652582030u));
            chars[22] = unchecked((char)(704492251u ^ 704492207u));
            chars[23] = unchecked((char)(1102690533u ^ 1102690504u));
            chars[24] = unchecked((char)(407568808u ^ 407568856u));
            chars[25] = unchecked((char)(727846752u ^ 727846674u));
            chars[26] = unchecked((char)(784943728u ^ 784943637u));
            chars[27] = unchecked((char)(171852137u ^ 171852063u));
            chars[28] = unchecked((char)(1956499206u ^ 1956499311u));
            chars[29] = unchecked((char)(1919948702u ^ 1919948795u));
            chars[30] = unchecked((char)(427718860u ^ 427718843u));
            chars[31] = unchecked((char)(370083213u ^ 370083235u));
            chars[32] = unchecked((char)(1928832832u ^ 1928832819u));
            chars[33] = unchecked((char)(1909351449u ^ 1909351546u));
            chars[34] = unchecked((char)(1073443398u ^ 1073443374u));
            chars[35] = unchecked((char)(970648713u ^ 970648812u));
            chars[36] = unchecked((char)(1499322608u ^ 1499322525u));
            chars[37] = unchecked((char)(1672496584u ^ 1672496553u));
            chars[38] = unchecked((char)(1045264240u ^ 1045264222u));
            chars[39] = unchecked((char)(2109138671u ^ 2109138565u));
            chars[40] = unchecked((char)(332005832u ^ 332005819u));
            chars[41] = unchecked((char)(434770613u ^ 434770650u));
            // Index 42 is the last slot, matching the declared length of 43.
            chars[42] = unchecked((char)(1076853859u ^ 1076853773u));

            // Last public field to be set. The three remaining fields are private.
            Text6 = new string(chars);
        }
        {
            // First of the private strings. Its 31 slots are filled in ascending order like the
            // public ones.
            var chars = new char[31];
            chars[0] = unchecked((char)(1758432564u ^ 1758432583u));
            chars[1] = unchecked((char)(2033829395u ^ 2033829488u));
            chars[2] = unchecked((char)(402357877u ^ 402357789u));
            chars[3] = unchecked((char)(934905758u ^ 934905851u));
            chars[4] = unchecked((char)(1594679014u ^ 1594678923u));
            chars[5] = unchecked((char)(248261622u ^ 248261527u));
            chars[6] = unchecked((char)(874712013u ^ 874711954u));
            chars[7] = unchecked((char)(1625532226u ^ 1625532195u));
            chars[8] = unchecked((char)(2061451862u ^ 2061451825u));
            chars[9] = unchecked((char)(614606362u ^ 614606463u));
            chars[10] = unchecked((char)(462241243u ^ 462241205u));
            chars[11] = unchecked((char)(1922018678u ^ 1922018562u));
            chars[12] = unchecked((char)(388375546u ^ 388375461u));
            chars[13] = unchecked((char)(1778762248u ^ 1778762363u));
            chars[14] = unchecked((char)(1266423501u ^ 1266423470u));
            chars[15] = unchecked((char)(1842974586u ^ 1842974472u));
            chars[16] = unchecked((char)(1969999470u ^ 1969999371u));
            chars[17] = unchecked((char)(985875076u ^ 985875169u));
            chars[18] = unchecked((char)(2032372878u ^ 2032372960u));
            chars[19] = unchecked((char)(1601667822u ^ 1601667741u));
            chars[20] = unchecked((char)(1136824662u ^ 1136824638u));
            chars[21] = unchecked((char)(618829969u ^ 618830078u));
            chars[22] = unchecked((char)(795647831u ^ 795647779u));
            chars[23] = unchecked((char)(32421089u ^ 32421054u));
            chars[24] = unchecked((char)(1935448071u ^ 1935448181u));
            chars[25] = unchecked((char)(1677147164u ^ 1677147257u));
            chars[26] = unchecked((char)(815684080u ^ 815683969u));
            chars[27] = unchecked((char)(1445609079u ^ 1445608962u));
            chars[28] = unchecked((char)(686339511u ^ 686339538u));
            chars[29] = unchecked((char)(1584238690u ^ 1584238609u));
            // Index 30 closes the array, one below the length.
            chars[30] = unchecked((char)(1767757669u ^ 1767757585u));

            // Private, so code outside this class cannot read Text7 directly.
            Text7 = new string(chars);
        }
        {
            // Array for Text8, 21 slots indexed 0 through 20.
            var chars = new char[21];
            chars[0] = unchecked((char)(1936672620u ^ 1936672543u));
            chars[1] = unchecked((char)(1415721622u ^ 1415721717u));
            chars[2] = unchecked((char)(1299458757u ^ 1299458733u));
            chars[3] = unchecked((char)(634176050u ^ 634176087u));
            chars[4] = unchecked((char)(1770183390u ^ 1770183347u));
            chars[5] = unchecked((char)(1396547189u ^ 1396547092u));
            chars[6] = unchecked((char)(403955627u ^ 403955700u));
            chars[7] = unchecked((char)(23325833u ^ 23325926u));
            chars[8] = unchecked((char)(1717567927u ^ 1717567938u));
            chars[9] = unchecked((char)(109577969u ^ 109577861u));
            chars[10] = unchecked((char)(1864201144u ^ 1864201160u));
            chars[11] = unchecked((char)(688649716u ^ 688649601u));
            chars[12] = unchecked((char)(672462531u ^ 672462519u));
            chars[13] = unchecked((char)(730047053u ^ 730046994u));
            chars[14] = unchecked((char)(1220005766u ^ 1220005878u));
            chars[15] = unchecked((char)(1144798046u ^ 1144797996u));
            chars[16] = unchecked((char)(1769996240u ^ 1769996213u));
            chars[17] = unchecked((char)(1705924299u ^ 1705924285u));
            chars[18] = unchecked((char)(1586744467u ^ 1586744570u));
            chars[19] = unchecked((char)(779079907u ^ 779079814u));
            // Index 20 is the final slot of the 21-element array.
            chars[20] = unchecked((char)(1966071960u ^ 1966072047u));

            // Assigned once here and never reassigned within the shown class.
            Text8 = new string(chars);
        }
        {
            // Last block: 17 slots for Text9, indices 0 through 16.
            var chars = new char[17];
            chars[0] = unchecked((char)(1629448805u ^ 1629448708u));
            chars[1] = unchecked((char)(788470742u ^ 788470705u));
            chars[2] = unchecked((char)(1571370716u ^ 1571370681u));
            chars[3] = unchecked((char)(1499478658u ^ 1499478764u));
            chars[4] = unchecked((char)(1802973903u ^ 1802973883u));
            chars[5] = unchecked((char)(1541671215u ^ 1541671280u));
            chars[6] = unchecked((char)(1541512093u ^ 1541512169u));
            chars[7] = unchecked((char)(442844732u ^ 442844755u));
            chars[8] = unchecked((char)(1691714987u ^ 1691715012u));
            chars[9] = unchecked((char)(406909745u ^ 406909789u));
            chars[10] = unchecked((char)(1942508298u ^ 1942508373u));
            chars[11] = unchecked((char)(392078644u ^ 392078663u));
            chars[12] = unchecked((char)(51272916u ^ 51272887u));
            chars[13] = unchecked((char)(467403225u ^ 467403179u));
            chars[14] = unchecked((char)(990648609u ^ 990648648u));
            chars[15] = unchecked((char)(2071360961u ^ 2071360945u));
            // Index 16 fills the final slot before the string is built.
            chars[16] = unchecked((char)(1638685926u ^ 1638685842u));

            // Final assignment of the constructor. After this, all nine fields hold their text.
            Text9 = new string(chars);
        }
    }

    /// <summary>
    /// Returns true when both arguments are the same instance, or when both have the same length
    /// and the same byte at every position. Otherwise it returns false.
    /// </summary>
    private static bool BytesEqual(byte[] left, byte[] right)
    {
        // A shared reference covers two nulls too, so BytesEqual(null, null) returns true before
        // the null test below could reject it.
        if (ReferenceEquals(left, right)) return true;
        // One null argument, or differing lengths, means unequal. The length test also keeps the
        // loop from indexing past the end of right.
        if (left == null || right == null || left.Length != right.Length) return false;
        // Stops at the first differing byte. For example, {1,2,3} against {1,9,3} returns false at
        // index 1 without looking at index 2.
        for (int i = 0; i < left.Length; i++)
            if (left[i] != right[i]) return false;
        // Reached only when the lengths match and no position differed. This includes two empty
        // arrays, where the loop body never runs.
        return true;
    }
}
