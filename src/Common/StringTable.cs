/*
 * Holds nine static strings and a private byte-array comparison helper. Each string is built from
 * a char array whose elements are produced by XORing two unsigned 32-bit constants and casting the
 * result to char. All nine initializers run in textual order when the type is first initialized,
 * so the strings exist before any member is read. Entry1 to Entry6 are visible across the
 * assembly; Entry7 to Entry9 and BytesEqual are reachable only from inside this class.
 */
namespace GhostWriter.Common {
    /// <summary>
    /// Being static, the class holds one shared copy of each string per application domain. No
    /// instance state exists.
    /// </summary>
    internal static class StringTable {
        /// <summary>
        /// Built from 7 elements. The cast to char keeps only the low 16 bits of each XOR result,
        /// so each element becomes a single UTF-16 code unit. The array is passed to the string
        /// constructor, which produces a string of exactly that length. The field is public and not
        /// readonly, so any code in the assembly can assign a different value after initialization.
        /// </summary>
        public static string Entry1 = new string(new char[]
        {
            (char)(1857613649u ^ 1857613602u),
            (char)(345224122u ^ 345224153u),
            (char)(1028206666u ^ 1028206626u),
            (char)(1858094444u ^ 1858094345u),
            (char)(2060314795u ^ 2060314822u),
            (char)(2109412137u ^ 2109412168u),
            (char)(932130398u ^ 932130349u)
        });
        /// <summary>
        /// Built the same way as Entry1, but from 45 elements, so the resulting string is 45
        /// characters long. Each pair differs only in its low bits, and those low bits are all that
        /// survive the char cast. Reordering, adding or removing elements changes the string
        /// directly; no separator or terminator is added.
        /// </summary>
        public static string Entry2 = new string(new char[]
        {
            (char)(1631005342u ^ 1631005433u),
            (char)(1870676770u ^ 1870676810u),
            (char)(613878790u ^ 613878896u),
            (char)(904126074u ^ 904125961u),
            (char)(1404534476u ^ 1404534447u),
            (char)(913592135u ^ 913592104u),
            (char)(524589235u ^ 524589271u),
            (char)(217454766u ^ 217454795u),
            (char)(1242536215u ^ 1242536250u),
            (char)(830135806u ^ 830135711u),
            (char)(1425227759u ^ 1425227656u),
            (char)(1236889070u ^ 1236888971u),
            (char)(336526596u ^ 336526698u),
            (char)(657667564u ^ 657667480u),
            (char)(648442546u ^ 648442527u),
            (char)(1092131459u ^ 1092131568u),
            (char)(1620210617u ^ 1620210650u),
            (char)(653355094u ^ 653355044u),
            (char)(159611836u ^ 159611865u),
            (char)(613930512u ^ 613930613u),
            (char)(956994u ^ 956972u),
            (char)(829741431u ^ 829741316u),
            (char)(1553992825u ^ 1553992721u),
            (char)(1707669559u ^ 1707669592u),
            (char)(964202008u ^ 964202092u),
            (char)(414130509u ^ 414130528u),
            (char)(650626793u ^ 650626715u),
            (char)(1448836340u ^ 1448836241u),
            (char)(240819333u ^ 240819444u),
            (char)(69047055u ^ 69047162u),
            (char)(1757920566u ^ 1757920595u),
            (char)(1303521779u ^ 1303521664u),
            (char)(224403888u ^ 224403908u),
            (char)(1183187307u ^ 1183187269u),
            (char)(730499385u ^ 730499402u),
            (char)(24825469u ^ 24825374u),
            (char)(1328232566u ^ 1328232478u),
            (char)(616231187u ^ 616231286u),
            (char)(675629003u ^ 675628966u),
            (char)(671976195u ^ 671976290u),
            (char)(927366621u ^ 927366643u),
            (char)(1283442519u ^ 1283442493u),
            (char)(1936266535u ^ 1936266580u),
            (char)(2020192193u ^ 2020192174u),
            (char)(515778538u ^ 515778436u)
        });
        /// <summary>
        /// Built from 35 elements, following the same XOR-then-cast pattern. Its value is fixed
        /// once the type initializes, but like the other public entries it can be reassigned at
        /// runtime, so readers see whatever value was stored last.
        /// </summary>
        public static string Entry3 = new string(new char[]
        {
            (char)(723379681u ^ 723379590u),
            (char)(1306226451u ^ 1306226555u),
            (char)(357075850u ^ 357075964u),
            (char)(1524661446u ^ 1524661429u),
            (char)(2007261986u ^ 2007262017u),
            (char)(355400957u ^ 355400850u),
            (char)(1934562383u ^ 1934562347u),
            (char)(1373322490u ^ 1373322399u),
            (char)(1982823312u ^ 1982823357u),
            (char)(1992937896u ^ 1992937927u),
            (char)(1866114824u ^ 1866114941u),
            (char)(705096748u ^ 705096792u),
            (char)(886508279u ^ 886508167u),
            (char)(1940219532u ^ 1940219641u),
            (char)(1139821555u ^ 1139821447u),
            (char)(1799729672u ^ 1799729701u),
            (char)(868351899u ^ 868351979u),
            (char)(562704779u ^ 562704889u),
            (char)(1218255109u ^ 1218255200u),
            (char)(236680856u ^ 236680942u),
            (char)(859099313u ^ 859099352u),
            (char)(1063018930u ^ 1063018967u),
            (char)(1844503793u ^ 1844503686u),
            (char)(1323919327u ^ 1323919345u),
            (char)(1749837516u ^ 1749837503u),
            (char)(1726380863u ^ 1726380892u),
            (char)(191935751u ^ 191935855u),
            (char)(790933460u ^ 790933425u),
            (char)(546259472u ^ 546259581u),
            (char)(1869199612u ^ 1869199517u),
            (char)(756642009u ^ 756642039u),
            (char)(356166750u ^ 356166708u),
            (char)(443661453u ^ 443661566u),
            (char)(1334793500u ^ 1334793587u),
            (char)(421856551u ^ 421856585u)
        });
        /// <summary>
        /// Built from 18 elements, following the same XOR-then-cast pattern as the other entries.
        /// Because it is a static field initializer, it is evaluated exactly once, during type
        /// initialization, and it runs after Entry3 and before Entry5.
        /// </summary>
        public static string Entry4 = new string(new char[]
        {
            (char)(1081850439u ^ 1081850400u),
            (char)(1524971215u ^ 1524971175u),
            (char)(435559834u ^ 435559916u),
            (char)(1407030879u ^ 1407030828u),
            (char)(741992626u ^ 741992657u),
            (char)(1202375924u ^ 1202375835u),
            (char)(1749840554u ^ 1749840590u),
            (char)(1554805576u ^ 1554805549u),
            (char)(1638829000u ^ 1638829029u),
            (char)(475136302u ^ 475136335u),
            (char)(1876565710u ^ 1876565673u),
            (char)(1711105478u ^ 1711105443u),
            (char)(1433001041u ^ 1433001023u),
            (char)(1827071652u ^ 1827071696u),
            (char)(1119277979u ^ 1119278005u),
            (char)(1378268114u ^ 1378268066u),
            (char)(736026829u ^ 736026814u),
            (char)(1718764426u ^ 1718764475u)
        });
        /// <summary>
        /// Built from 53 elements, making it the longest entry in the table. The pattern is the
        /// same: each char is the XOR of its two constants, truncated to 16 bits, and the chars
        /// appear in array order.
        /// </summary>
        public static string Entry5 = new string(new char[]
        {
            (char)(688546755u ^ 688546736u),
            (char)(1031686774u ^ 1031686677u),
            (char)(89148970u ^ 89148994u),
            (char)(921264877u ^ 921264776u),
            (char)(1760847036u ^ 1760847057u),
            (char)(724988245u ^ 724988212u),
            (char)(1720447768u ^ 1720447851u),
            (char)(1358523215u ^ 1358523232u),
            (char)(1096361491u ^ 1096361588u),
            (char)(1563875445u ^ 1563875357u),
            (char)(729704866u ^ 729704916u),
            (char)(692735153u ^ 692735170u),
            (char)(214893994u ^ 214894025u),
            (char)(156729408u ^ 156729391u),
            (char)(420369957u ^ 420369985u),
            (char)(1810475709u ^ 1810475736u),
            (char)(892247837u ^ 892247856u),
            (char)(1807840617u ^ 1807840520u),
            (char)(554546170u ^ 554546077u),
            (char)(490746402u ^ 490746439u),
            (char)(1831994511u ^ 1831994593u),
            (char)(690700558u ^ 690700666u),
            (char)(1326763626u ^ 1326763591u),
            (char)(1011100836u ^ 1011100887u),
            (char)(1725324887u ^ 1725324852u),
            (char)(167982379u ^ 167982425u),
            (char)(755070067u ^ 755069974u),
            (char)(973288544u ^ 973288453u),
            (char)(373543179u ^ 373543269u),
            (char)(55707724u ^ 55707711u),
            (char)(257167843u ^ 257167755u),
            (char)(806843899u ^ 806843796u),
            (char)(1227489384u ^ 1227489308u),
            (char)(1334112192u ^ 1334112237u),
            (char)(3231565u ^ 3231551u),
            (char)(363069955u ^ 363070054u),
            (char)(1376000232u ^ 1376000153u),
            (char)(881359325u ^ 881359272u),
            (char)(598103705u ^ 598103804u),
            (char)(128702255u ^ 128702300u),
            (char)(860151281u ^ 860151173u),
            (char)(753101595u ^ 753101621u),
            (char)(34548663u ^ 34548676u),
            (char)(2139494543u ^ 2139494636u),
            (char)(1772610390u ^ 1772610366u),
            (char)(914574205u ^ 914574104u),
            (char)(74809250u ^ 74809295u),
            (char)(1983506530u ^ 1983506435u),
            (char)(264092508u ^ 264092530u),
            (char)(35160552u ^ 35160450u),
            (char)(661867556u ^ 661867607u),
            (char)(1206907475u ^ 1206907452u),
            (char)(1682248098u ^ 1682248140u)
        });
        /// <summary>
        /// Built from 43 elements, following the same XOR-then-cast pattern. This is the last
        /// public entry; the entries after it are private and can be read only inside StringTable.
        /// </summary>
        public static string Entry6 = new string(new char[]
        {
            (char)(773074174u ^ 773074061u),
            (char)(517886871u ^ 517886964u),
            (char)(562730123u ^ 562730211u),
            (char)(1120841395u ^ 1120841430u),
            (char)(1030385420u ^ 1030385505u),
            (char)(369754390u ^ 369754487u),
            (char)(1708363997u ^ 1708363950u),
            (char)(146059053u ^ 146059010u),
            (char)(1595778149u ^ 1595778050u),
            (char)(682402140u ^ 682402100u),
            (char)(2136434880u ^ 2136434870u),
            (char)(2137090764u ^ 2137090751u),
            (char)(279478630u ^ 279478533u),
            (char)(1133721751u ^ 1133721848u),
            (char)(619939729u ^ 619939829u),
            (char)(1707270859u ^ 1707270830u),
            (char)(1876847918u ^ 1876847875u),
            (char)(1415257609u ^ 1415257702u),
            (char)(402715670u ^ 402715747u),
            (char)(346588039u ^ 346588147u),
            (char)(470314658u ^ 470314706u),
            (char)(685126328u ^ 685126349u),
            (char)(1295004527u ^ 1295004443u),
            (char)(614067130u ^ 614067095u),
            (char)(1339435326u ^ 1339435342u),
            (char)(2067886418u ^ 2067886368u),
            (char)(8259094u ^ 8259187u),
            (char)(1196635487u ^ 1196635433u),
            (char)(1821302705u ^ 1821302744u),
            (char)(582178516u ^ 582178481u),
            (char)(1862809143u ^ 1862809152u),
            (char)(1124718547u ^ 1124718589u),
            (char)(1492939365u ^ 1492939286u),
            (char)(1169083485u ^ 1169083454u),
            (char)(1732937604u ^ 1732937708u),
            (char)(557332411u ^ 557332446u),
            (char)(1259321925u ^ 1259321896u),
            (char)(1928742804u ^ 1928742901u),
            (char)(784535132u ^ 784535154u),
            (char)(660243955u ^ 660243865u),
            (char)(1522111880u ^ 1522111995u),
            (char)(1688078760u ^ 1688078791u),
            (char)(1759263066u ^ 1759263028u)
        });
        /// <summary>
        /// Built from 31 elements, following the same XOR-then-cast pattern. As a private static
        /// field it is reachable only from code inside StringTable, although it can still be
        /// reassigned there.
        /// </summary>
        private static string Entry7 = new string(new char[]
        {
            (char)(881256874u ^ 881256921u),
            (char)(645302450u ^ 645302481u),
            (char)(828964083u ^ 828963995u),
            (char)(2074051260u ^ 2074051289u),
            (char)(203433382u ^ 203433419u),
            (char)(81542630u ^ 81542535u),
            (char)(924829909u ^ 924829834u),
            (char)(1475620356u ^ 1475620453u),
            (char)(78560625u ^ 78560534u),
            (char)(1468684564u ^ 1468684657u),
            (char)(869286361u ^ 869286327u),
            (char)(1483419116u ^ 1483419032u),
            (char)(754633784u ^ 754633831u),
            (char)(684646178u ^ 684646225u),
            (char)(818761117u ^ 818761214u),
            (char)(1209820947u ^ 1209821025u),
            (char)(1261285592u ^ 1261285565u),
            (char)(1596676594u ^ 1596676503u),
            (char)(293589541u ^ 293589579u),
            (char)(1128597336u ^ 1128597291u),
            (char)(1980276412u ^ 1980276436u),
            (char)(1746983280u ^ 1746983199u),
            (char)(573608703u ^ 573608587u),
            (char)(1384517232u ^ 1384517167u),
            (char)(1932945546u ^ 1932945656u),
            (char)(1567347221u ^ 1567347312u),
            (char)(1973971648u ^ 1973971633u),
            (char)(1001984751u ^ 1001984666u),
            (char)(1351369039u ^ 1351369002u),
            (char)(502373905u ^ 502373986u),
            (char)(1275005213u ^ 1275005289u)
        });
        /// <summary>
        /// Built from 21 elements, following the same XOR-then-cast pattern. It is private, so only
        /// members of this class can read it.
        /// </summary>
        private static string Entry8 = new string(new char[]
        {
            (char)(1165432668u ^ 1165432623u),
            (char)(856289559u ^ 856289652u),
            (char)(1380864365u ^ 1380864261u),
            (char)(1555137076u ^ 1555137105u),
            (char)(636527264u ^ 636527309u),
            (char)(348083712u ^ 348083809u),
            (char)(1785587418u ^ 1785587333u),
            (char)(48591863u ^ 48591768u),
            (char)(183767425u ^ 183767540u),
            (char)(1600529703u ^ 1600529747u),
            (char)(818874823u ^ 818874807u),
            (char)(870220931u ^ 870221046u),
            (char)(777236810u ^ 777236798u),
            (char)(1960331726u ^ 1960331665u),
            (char)(1736176868u ^ 1736176788u),
            (char)(135432762u ^ 135432776u),
            (char)(789280866u ^ 789280775u),
            (char)(58217596u ^ 58217482u),
            (char)(1607140484u ^ 1607140589u),
            (char)(516496368u ^ 516496277u),
            (char)(942633059u ^ 942632980u)
        });
        /// <summary>
        /// Built from 17 elements, following the same XOR-then-cast pattern. It is the last
        /// initializer, so it is evaluated after all the other entries during type initialization.
        /// </summary>
        private static string Entry9 = new string(new char[]
        {
            (char)(1262743284u ^ 1262743189u),
            (char)(1548981657u ^ 1548981758u),
            (char)(1388523043u ^ 1388523078u),
            (char)(678568302u ^ 678568192u),
            (char)(1378486670u ^ 1378486778u),
            (char)(2079753767u ^ 2079753848u),
            (char)(641283654u ^ 641283634u),
            (char)(1847986433u ^ 1847986542u),
            (char)(2024439026u ^ 2024438941u),
            (char)(33244505u ^ 33244469u),
            (char)(283954249u ^ 283954198u),
            (char)(1664880666u ^ 1664880745u),
            (char)(2134806367u ^ 2134806332u),
            (char)(1392421377u ^ 1392421491u),
            (char)(50923366u ^ 50923279u),
            (char)(459515493u ^ 459515413u),
            (char)(436370130u ^ 436370086u)
        });
        /// <summary>
        /// Returns true only when both arrays have the same length and equal bytes at every index.
        /// For example, {1,2} against {1,3} fails at index 1, while two empty arrays are equal.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right) {
            // If both arguments are the same reference, the method returns true without scanning.
            // This includes the case where both are null, so two nulls compare equal.
            if (left == right) return true;
            // A single null argument makes the result false, and so does a length mismatch. This
            // check also keeps the loop below from indexing past the end of the shorter array.
            if (left == null || right == null || left.Length != right.Length) return false;
            // Stops at the first differing byte, so the time taken depends on where the first
            // difference occurs.
            for (int i = 0; i < left.Length; i++) if (left[i] != right[i]) return false;
            return true;
        }
    }
}
