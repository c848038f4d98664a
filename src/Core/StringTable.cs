/*
 * Builds nine strings once, in the static constructor, by turning arrays of XOR-ed integer
 * constants into characters, and keeps them in static fields: Text1 to Text6 are public and so
 * reachable from anywhere in the assembly, while Text7 to Text9 are private. The runtime runs the
 * type initializer before any static member is first used, so a reader of a public field gets the
 * finished string unless other code has assigned a new one. The class also holds a private content
 * comparison for byte arrays that depends on none of the strings.
 */
namespace GhostWriter.Core
{
    /// <summary>
    /// Declared static, so it cannot be instantiated or inherited, and every member is shared by
    /// all callers.
    /// </summary>
    internal static class StringTable
    {
        /// <summary>
        /// Runs once, before the first access to any static member, and fills the fields in order
        /// Text1 to Text9. Field initializers, if any were added, would run before this body, so
        /// the values assigned here would still be the ones that remain. Each XOR is a constant
        /// expression folded by the compiler, so at run time this only allocates nine char arrays
        /// and builds nine strings from them.
        /// </summary>
        static StringTable()
        {
            // Each element XORs two 32-bit unsigned literals and casts the result to char. Because
            // the whole expression is constant it is evaluated in a checked context at compile
            // time, so a pair whose result exceeded 65535 would fail to compile rather than be
            // truncated. This array has 7 elements, giving a 7-character string whose characters
            // follow element order.
            Text1 = string.Concat(new char[]
            {
                (char)(1437326336U ^ 1437326451U),
                (char)(1136735845U ^ 1136735750U),
                (char)(2086469424U ^ 2086469464U),
                (char)(1271057510U ^ 1271057411U),
                (char)(58901734U ^ 58901643U),
                (char)(468600481U ^ 468600512U),
                (char)(1945707167U ^ 1945707244U)
            });
            // Same scheme with 45 elements, so Text2 is 45 characters long; element i becomes
            // character i, and editing one literal pair changes only that one position, while
            // adding or removing a pair shifts every later character.
            Text2 = string.Concat(new char[]
            {
                (char)(1801184345U ^ 1801184318U),
                (char)(2111942559U ^ 2111942647U),
                (char)(482865184U ^ 482865238U),
                (char)(715667621U ^ 715667670U),
                (char)(864043346U ^ 864043313U),
                (char)(1035315734U ^ 1035315833U),
                (char)(1506307790U ^ 1506307754U),
                (char)(1236150986U ^ 1236150959U),
                (char)(804807253U ^ 804807288U),
                (char)(1372380232U ^ 1372380201U),
                (char)(342942414U ^ 342942377U),
                (char)(16082028U ^ 16081929U),
                (char)(825592398U ^ 825592352U),
                (char)(985128529U ^ 985128485U),
                (char)(1771014851U ^ 1771014894U),
                (char)(1731090753U ^ 1731090738U),
                (char)(188426123U ^ 188426216U),
                (char)(669652586U ^ 669652504U),
                (char)(1248215869U ^ 1248215896U),
                (char)(448050432U ^ 448050533U),
                (char)(39468413U ^ 39468307U),
                (char)(302979910U ^ 302979893U),
                (char)(2036545562U ^ 2036545650U),
                (char)(656701158U ^ 656701065U),
                (char)(1042790961U ^ 1042790981U),
                (char)(2099287842U ^ 2099287823U),
                (char)(135523578U ^ 135523464U),
                (char)(1370402856U ^ 1370402893U),
                (char)(639318238U ^ 639318191U),
                (char)(1933706726U ^ 1933706643U),
                (char)(1901390640U ^ 1901390677U),
                (char)(601432698U ^ 601432585U),
                (char)(1944893030U ^ 1944892946U),
                (char)(128510306U ^ 128510284U),
                (char)(1150674060U ^ 1150674175U),
                (char)(425993034U ^ 425993001U),
                (char)(1151455007U ^ 1151455095U),
                (char)(1799922300U ^ 1799922201U),
                (char)(629502537U ^ 629502500U),
                (char)(447735233U ^ 447735200U),
                (char)(71499009U ^ 71499055U),
                (char)(2053897702U ^ 2053897612U),
                (char)(929378045U ^ 929377934U),
                (char)(561193560U ^ 561193527U),
                (char)(1409174695U ^ 1409174729U)
            });
            // 35 elements give a 35-character Text3; only the XOR of each pair matters, so
            // changing one literal of a pair without the other changes that character.
            Text3 = string.Concat(new char[]
            {
                (char)(787781996U ^ 787781899U),
                (char)(2013312627U ^ 2013312539U),
                (char)(1194560716U ^ 1194560698U),
                (char)(560342822U ^ 560342869U),
                (char)(9308267U ^ 9308168U),
                (char)(578454814U ^ 578454897U),
                (char)(2129130491U ^ 2129130399U),
                (char)(1404128725U ^ 1404128688U),
                (char)(1306405509U ^ 1306405544U),
                (char)(18871141U ^ 18871050U),
                (char)(1141722885U ^ 1141722992U),
                (char)(1672831934U ^ 1672831946U),
                (char)(1577974373U ^ 1577974293U),
                (char)(1684928913U ^ 1684928996U),
                (char)(1823543420U ^ 1823543304U),
                (char)(1859398225U ^ 1859398268U),
                (char)(262625474U ^ 262625458U),
                (char)(960466293U ^ 960466183U),
                (char)(1131408472U ^ 1131408445U),
                (char)(1030332622U ^ 1030332600U),
                (char)(1388493510U ^ 1388493487U),
                (char)(1717782711U ^ 1717782738U),
                (char)(1701073991U ^ 1701073968U),
                (char)(1525711819U ^ 1525711845U),
                (char)(1461159239U ^ 1461159220U),
                (char)(367612243U ^ 367612208U),
                (char)(545650647U ^ 545650623U),
                (char)(891061017U ^ 891061116U),
                (char)(1163345135U ^ 1163345026U),
                (char)(1277909918U ^ 1277910015U),
                (char)(705002457U ^ 705002487U),
                (char)(1741141362U ^ 1741141272U),
                (char)(90813054U ^ 90812941U),
                (char)(1907348227U ^ 1907348332U),
                (char)(1284725003U ^ 1284725093U)
            });
            // 18 elements give an 18-character Text4. As with every field here, the array is not
            // stored anywhere and the resulting string does not depend on it once built.
            Text4 = string.Concat(new char[]
            {
                (char)(1629143126U ^ 1629143089U),
                (char)(1249071796U ^ 1249071836U),
                (char)(944336372U ^ 944336258U),
                (char)(1751400512U ^ 1751400499U),
                (char)(1428224366U ^ 1428224269U),
                (char)(478380207U ^ 478380224U),
                (char)(244324294U ^ 244324258U),
                (char)(1173114968U ^ 1173114941U),
                (char)(1619806897U ^ 1619806876U),
                (char)(726378788U ^ 726378821U),
                (char)(2098922118U ^ 2098922209U),
                (char)(2056893639U ^ 2056893602U),
                (char)(517097913U ^ 517097943U),
                (char)(1094299972U ^ 1094299952U),
                (char)(1216319414U ^ 1216319384U),
                (char)(669155236U ^ 669155284U),
                (char)(1410665524U ^ 1410665543U),
                (char)(231272579U ^ 231272626U)
            });
            // 53 elements, the longest array in the constructor, give a 53-character Text5.
            Text5 = string.Concat(new char[]
            {
                (char)(1746079890U ^ 1746079969U),
                (char)(315507295U ^ 315507260U),
                (char)(40382362U ^ 40382450U),
                (char)(864621428U ^ 864621329U),
                (char)(1921605450U ^ 1921605415U),
                (char)(1651967017U ^ 1651967048U),
                (char)(792085012U ^ 792085095U),
                (char)(1057706285U ^ 1057706242U),
                (char)(1897689048U ^ 1897689023U),
                (char)(2041323899U ^ 2041323795U),
                (char)(1179183748U ^ 1179183858U),
                (char)(586610398U ^ 586610349U),
                (char)(98081671U ^ 98081764U),
                (char)(1835420562U ^ 1835420669U),
                (char)(1478085723U ^ 1478085695U),
                (char)(947432412U ^ 947432377U),
                (char)(1542559269U ^ 1542559240U),
                (char)(1969057633U ^ 1969057536U),
                (char)(1145874713U ^ 1145874814U),
                (char)(1140539761U ^ 1140539668U),
                (char)(1107802425U ^ 1107802455U),
                (char)(469990925U ^ 469991033U),
                (char)(793013900U ^ 793013921U),
                (char)(1233772625U ^ 1233772578U),
                (char)(144859628U ^ 144859535U),
                (char)(519132798U ^ 519132684U),
                (char)(1363065604U ^ 1363065697U),
                (char)(1658062220U ^ 1658062313U),
                (char)(1276740801U ^ 1276740783U),
                (char)(1107182756U ^ 1107182807U),
                (char)(550084488U ^ 550084576U),
                (char)(65425943U ^ 65426040U),
                (char)(2081696979U ^ 2081696935U),
                (char)(1353913123U ^ 1353913102U),
                (char)(1067103736U ^ 1067103626U),
                (char)(1114826916U ^ 1114826945U),
                (char)(1019020777U ^ 1019020696U),
                (char)(1710278734U ^ 1710278715U),
                (char)(1545374523U ^ 1545374558U),
                (char)(1791150735U ^ 1791150844U),
                (char)(1843147998U ^ 1843147946U),
                (char)(430163493U ^ 430163467U),
                (char)(1076516195U ^ 1076516112U),
                (char)(846817144U ^ 846817051U),
                (char)(211931941U ^ 211931981U),
                (char)(1357828897U ^ 1357828932U),
                (char)(833589235U ^ 833589150U),
                (char)(1484421684U ^ 1484421717U),
                (char)(2046921841U ^ 2046921823U),
                (char)(839070529U ^ 839070507U),
                (char)(552936506U ^ 552936521U),
                (char)(1444450560U ^ 1444450671U),
                (char)(459209567U ^ 459209521U)
            });
            // 43 elements give a 43-character Text6, the last of the public strings.
            Text6 = string.Concat(new char[]
            {
                (char)(742378615U ^ 742378500U),
                (char)(645136257U ^ 645136354U),
                (char)(149799755U ^ 149799715U),
                (char)(1739090991U ^ 1739091018U),
                (char)(910406896U ^ 910406813U),
                (char)(2065644201U ^ 2065644232U),
                (char)(1816156849U ^ 1816156866U),
                (char)(1648659530U ^ 1648659557U),
                (char)(1051700273U ^ 1051700310U),
                (char)(703262083U ^ 703262187U),
                (char)(1638092398U ^ 1638092312U),
                (char)(165961280U ^ 165961267U),
                (char)(1582629676U ^ 1582629711U),
                (char)(175896561U ^ 175896478U),
                (char)(1696003439U ^ 1696003339U),
                (char)(1195628677U ^ 1195628768U),
                (char)(1202701913U ^ 1202701940U),
                (char)(1985612717U ^ 1985612738U),
                (char)(1226301499U ^ 1226301518U),
                (char)(744714571U ^ 744714559U),
                (char)(1385605792U ^ 1385605840U),
                (char)(1513608563U ^ 1513608454U),
                (char)(1140744664U ^ 1140744620U),
                (char)(447639608U ^ 447639573U),
                (char)(1485582079U ^ 1485581967U),
                (char)(605713571U ^ 605713617U),
                (char)(859253816U ^ 859253853U),
                (char)(1244788582U ^ 1244788496U),
                (char)(1958722245U ^ 1958722220U),
                (char)(952132515U ^ 952132550U),
                (char)(1080731366U ^ 1080731281U),
                (char)(2042350493U ^ 2042350515U),
                (char)(2011353187U ^ 2011353104U),
                (char)(1417444825U ^ 1417444794U),
                (char)(277487796U ^ 277487836U),
                (char)(1880006134U ^ 1880006035U),
                (char)(132095379U ^ 132095486U),
                (char)(1356638775U ^ 1356638806U),
                (char)(621343725U ^ 621343683U),
                (char)(1031919841U ^ 1031919755U),
                (char)(1319953196U ^ 1319953247U),
                (char)(1912673933U ^ 1912674018U),
                (char)(993347258U ^ 993347284U)
            });
            // 31 elements give a 31-character value for the private Text7, which code outside
            // StringTable cannot read.
            Text7 = string.Concat(new char[]
            {
                (char)(1767115143U ^ 1767115252U),
                (char)(1114882044U ^ 1114881951U),
                (char)(2009136207U ^ 2009136167U),
                (char)(964738321U ^ 964738420U),
                (char)(993305664U ^ 993305645U),
                (char)(1323188769U ^ 1323188800U),
                (char)(1494243741U ^ 1494243778U),
                (char)(698355573U ^ 698355476U),
                (char)(630180240U ^ 630180343U),
                (char)(486295931U ^ 486295838U),
                (char)(731091304U ^ 731091206U),
                (char)(1409660954U ^ 1409661038U),
                (char)(291724001U ^ 291723966U),
                (char)(849070837U ^ 849070726U),
                (char)(928122766U ^ 928122861U),
                (char)(1657128093U ^ 1657128175U),
                (char)(590155046U ^ 590155075U),
                (char)(1690682231U ^ 1690682130U),
                (char)(713755393U ^ 713755503U),
                (char)(1063950174U ^ 1063950125U),
                (char)(15006472U ^ 15006560U),
                (char)(442662325U ^ 442662362U),
                (char)(1725330595U ^ 1725330647U),
                (char)(1152695085U ^ 1152695154U),
                (char)(1832334069U ^ 1832333959U),
                (char)(1430247501U ^ 1430247464U),
                (char)(1465948515U ^ 1465948434U),
                (char)(434278863U ^ 434278842U),
                (char)(1233955356U ^ 1233955449U),
                (char)(548045349U ^ 548045398U),
                (char)(1128083497U ^ 1128083549U)
            });
            // 21 elements give a 21-character Text8, also private.
            Text8 = string.Concat(new char[]
            {
                (char)(84711001U ^ 84710954U),
                (char)(693633099U ^ 693633064U),
                (char)(1543552353U ^ 1543552265U),
                (char)(153849245U ^ 153849336U),
                (char)(869093500U ^ 869093393U),
                (char)(310866068U ^ 310866165U),
                (char)(391885805U ^ 391885746U),
                (char)(2086467645U ^ 2086467666U),
                (char)(1992297597U ^ 1992297480U),
                (char)(1905809931U ^ 1905810047U),
                (char)(793363349U ^ 793363429U),
                (char)(1125058810U ^ 1125058703U),
                (char)(1428834633U ^ 1428834621U),
                (char)(1909599385U ^ 1909599430U),
                (char)(1412555222U ^ 1412555174U),
                (char)(1875241121U ^ 1875241171U),
                (char)(368399444U ^ 368399409U),
                (char)(1431411063U ^ 1431410945U),
                (char)(829844100U ^ 829844205U),
                (char)(1053254567U ^ 1053254594U),
                (char)(838478575U ^ 838478488U)
            });
            // 17 elements give a 17-character Text9; after this assignment the constructor ends
            // and every field holds its value.
            Text9 = string.Concat(new char[]
            {
                (char)(1240833284U ^ 1240833381U),
                (char)(1950037135U ^ 1950037224U),
                (char)(850718383U ^ 850718410U),
                (char)(1981112029U ^ 1981111987U),
                (char)(1062710542U ^ 1062710650U),
                (char)(1921247889U ^ 1921247950U),
                (char)(1249283109U ^ 1249283153U),
                (char)(2036785283U ^ 2036785388U),
                (char)(1989438657U ^ 1989438638U),
                (char)(619571772U ^ 619571792U),
                (char)(1846849926U ^ 1846850009U),
                (char)(931105326U ^ 931105373U),
                (char)(1853497862U ^ 1853497957U),
                (char)(961497029U ^ 961497015U),
                (char)(1064170576U ^ 1064170553U),
                (char)(1274338493U ^ 1274338509U),
                (char)(172336643U ^ 172336759U)
            });
        }

        /// <summary>
        /// Public, static and neither readonly nor const, so any code in the assembly can overwrite
        /// it and every later reader then sees the new value; it cannot be const because its value
        /// is produced by the constructor rather than by a constant expression.
        /// </summary>
        public static string Text1;

        /// <summary>
        /// Same access rules as Text1; holds the 45-character string from the constructor.
        /// </summary>
        public static string Text2;

        /// <summary>
        /// Holds 35 characters once the constructor has run.
        /// </summary>
        public static string Text3;

        /// <summary>
        /// Holds 18 characters once the constructor has run.
        /// </summary>
        public static string Text4;

        /// <summary>
        /// Holds 53 characters once the constructor has run.
        /// </summary>
        public static string Text5;

        /// <summary>
        /// Holds 43 characters once the constructor has run.
        /// </summary>
        public static string Text6;

        /// <summary>
        /// Private, so only members of StringTable can read or change it; holds 31 characters.
        /// </summary>
        private static string Text7;

        /// <summary>
        /// Private; holds 21 characters.
        /// </summary>
        private static string Text8;

        /// <summary>
        /// Private; holds 17 characters.
        /// </summary>
        private static string Text9;

        /// <summary>
        /// Compares two byte arrays by content and, having no access modifier, is private to
        /// StringTable. It checks reference identity, then nulls, then length, then each index; for
        /// {1,2,3} against {1,2,4} it passes the first three checks and returns false at index 2,
        /// while {1,2} against {1,2,3} fails on length without reading any element.
        /// </summary>
        static bool BytesEqual(byte[] left, byte[] right)
        {
            // The same reference, including both arguments being null, counts as equal without
            // touching the contents.
            if (left == right)
            {
                return true;
            }
            // Only one of them can be null here, because the both-null case already returned true.
            if (left == null || right == null)
            {
                return false;
            }
            // Equal lengths guarantee that right has an element at every index the loop reads from
            // left.
            if (left.Length != right.Length)
            {
                return false;
            }
            for (int i = 0; i < left.Length; i++)
            {
                // Returns at the first differing index; bytes after it are not read.
                if (left[i] != right[i])
                {
                    return false;
                }
            }
            // Reached only when every index matched, which includes two empty arrays.
            return true;
        }
    }
}
