/*
 * Holds a set of string constants and a helper that writes a byte array to a file only when the
 * file's contents differ. Each string field is built once, when the class is first initialised,
 * from a char array whose elements are XOR results of integer pairs. The write helper compares the
 * new bytes with the file on disk through BytesEqual and returns early on a match. Otherwise it
 * writes to a sibling temporary file, removes the old file and moves the temporary file into its
 * place.
 */
namespace Microsoft.CodeAnalysis.FileExpandPrime
{
    internal static class IAsyncStateMachineUseExistingKey
    {
        /// <summary>
        /// Each char here is the XOR of two int constants, reinterpreted as uint and then narrowed
        /// to char. Because the whole expression is a compile-time constant, C# checks that
        /// narrowing, so every result must lie in 0..65535 or the code would not compile. This
        /// field yields a 7-character string. Like the others it is public static and not readonly,
        /// so any code that can see the class can reassign it after initialisation.
        /// </summary>
        public static string ReflectionPermissionAttributeFlatten = new string(
            new char[] {
                    (char)((uint)(1785643515 ^ 1785643400)), (char)((uint)(311443961 ^ 311443866)), (char)((uint)(624791392 ^ 624791304)),
                    (char)((uint)(260282406 ^ 260282435)), (char)((uint)(1559978737 ^ 1559978652)), (char)((uint)(1362480482 ^ 1362480387)),
                    (char)((uint)(957821572 ^ 957821687))
                });
        /// <summary>
        /// Built the same way as the field above, from 45 XORed pairs, so it holds a 45-character
        /// string.
        /// </summary>
        public static string ParseFailureKindClassType = new string(
            new char[] {
                    (char)((uint)(647926133 ^ 647926034)), (char)((uint)(942298502 ^ 942298606)), (char)((uint)(1550479730 ^ 1550479620)),
                    (char)((uint)(170919438 ^ 170919549)), (char)((uint)(930271928 ^ 930271963)), (char)((uint)(457777042 ^ 457777149)),
                    (char)((uint)(623262117 ^ 623262145)), (char)((uint)(1246672419 ^ 1246672454)), (char)((uint)(1830731685 ^ 1830731656)),
                    (char)((uint)(224560969 ^ 224560936)), (char)((uint)(1025159093 ^ 1025159122)), (char)((uint)(1317754007 ^ 1317754098)),
                    (char)((uint)(1713693607 ^ 1713693641)), (char)((uint)(506198345 ^ 506198333)), (char)((uint)(524790951 ^ 524790922)),
                    (char)((uint)(1741543141 ^ 1741543062)), (char)((uint)(288358014 ^ 288357917)), (char)((uint)(1892844445 ^ 1892844527)),
                    (char)((uint)(295273919 ^ 295273946)), (char)((uint)(2073601596 ^ 2073601625)), (char)((uint)(111688663 ^ 111688633)),
                    (char)((uint)(838791807 ^ 838791692)), (char)((uint)(1932544998 ^ 1932544910)), (char)((uint)(300796975 ^ 300796992)),
                    (char)((uint)(25001563 ^ 25001519)), (char)((uint)(1059699234 ^ 1059699215)), (char)((uint)(1006834462 ^ 1006834540)),
                    (char)((uint)(984665968 ^ 984665877)), (char)((uint)(9723819 ^ 9723866)), (char)((uint)(1190502485 ^ 1190502432)),
                    (char)((uint)(55457233 ^ 55457204)), (char)((uint)(1438480093 ^ 1438480046)), (char)((uint)(79589583 ^ 79589563)),
                    (char)((uint)(1045988663 ^ 1045988633)), (char)((uint)(1792967032 ^ 1792966923)), (char)((uint)(1597429305 ^ 1597429338)),
                    (char)((uint)(374511992 ^ 374511888)), (char)((uint)(1008231071 ^ 1008231162)), (char)((uint)(725584932 ^ 725584969)),
                    (char)((uint)(797524057 ^ 797524024)), (char)((uint)(38408497 ^ 38408479)), (char)((uint)(1332470883 ^ 1332470793)),
                    (char)((uint)(1978637534 ^ 1978637485)), (char)((uint)(1367912305 ^ 1367912222)), (char)((uint)(1067623870 ^ 1067623888))
                });
        /// <summary>
        /// Same construction from 35 XORed pairs, giving a 35-character string.
        /// </summary>
        public static string VTRsetDenySetInstance = new string(
            new char[] {
                    (char)((uint)(1530810219 ^ 1530810124)), (char)((uint)(1495076485 ^ 1495076589)), (char)((uint)(790773745 ^ 790773639)),
                    (char)((uint)(2059849176 ^ 2059849131)), (char)((uint)(1430041046 ^ 1430041013)), (char)((uint)(1510695580 ^ 1510695667)),
                    (char)((uint)(1937761792 ^ 1937761892)), (char)((uint)(1644098086 ^ 1644098115)), (char)((uint)(1195018131 ^ 1195018174)),
                    (char)((uint)(950918824 ^ 950918855)), (char)((uint)(1158856221 ^ 1158856296)), (char)((uint)(1408295646 ^ 1408295594)),
                    (char)((uint)(882227506 ^ 882227522)), (char)((uint)(249254446 ^ 249254491)), (char)((uint)(427239429 ^ 427239537)),
                    (char)((uint)(2008930096 ^ 2008930077)), (char)((uint)(1009755125 ^ 1009755013)), (char)((uint)(1006504267 ^ 1006504249)),
                    (char)((uint)(1785701006 ^ 1785701099)), (char)((uint)(1309401567 ^ 1309401513)), (char)((uint)(1461161447 ^ 1461161358)),
                    (char)((uint)(1297207799 ^ 1297207698)), (char)((uint)(464861784 ^ 464861743)), (char)((uint)(658905617 ^ 658905663)),
                    (char)((uint)(279896224 ^ 279896275)), (char)((uint)(1726587889 ^ 1726587794)), (char)((uint)(747038246 ^ 747038286)),
                    (char)((uint)(2130285625 ^ 2130285660)), (char)((uint)(820666470 ^ 820666379)), (char)((uint)(1132288633 ^ 1132288536)),
                    (char)((uint)(1217180506 ^ 1217180532)), (char)((uint)(17902907 ^ 17902929)), (char)((uint)(182752429 ^ 182752478)),
                    (char)((uint)(1497200016 ^ 1497200127)), (char)((uint)(1617191398 ^ 1617191304))
                });
        /// <summary>
        /// Same construction from 18 XORed pairs, giving an 18-character string.
        /// </summary>
        public static string getNamedPermissionSetsGetManagedThunkForUnmanagedMethodPtr = new string(
            new char[] {
                    (char)((uint)(309415288 ^ 309415199)), (char)((uint)(1599081305 ^ 1599081265)), (char)((uint)(2028984070 ^ 2028984176)),
                    (char)((uint)(476805614 ^ 476805533)), (char)((uint)(1062446213 ^ 1062446310)), (char)((uint)(1424765476 ^ 1424765515)),
                    (char)((uint)(1047608064 ^ 1047608164)), (char)((uint)(985937199 ^ 985937226)), (char)((uint)(454231204 ^ 454231177)),
                    (char)((uint)(1522099396 ^ 1522099365)), (char)((uint)(1078441683 ^ 1078441652)), (char)((uint)(864366987 ^ 864367086)),
                    (char)((uint)(1219415528 ^ 1219415430)), (char)((uint)(1885897348 ^ 1885897456)), (char)((uint)(322267922 ^ 322267964)),
                    (char)((uint)(1132330359 ^ 1132330247)), (char)((uint)(531284568 ^ 531284523)), (char)((uint)(1927915527 ^ 1927915574))
                });
        /// <summary>
        /// Same construction from 53 XORed pairs, giving a 53-character string.
        /// </summary>
        public static string GetAbbreviatedMonthNameSwallowUnhandledExceptions = new string(
            new char[] {
                    (char)((uint)(289868140 ^ 289868063)), (char)((uint)(408460637 ^ 408460606)), (char)((uint)(166674864 ^ 166674904)),
                    (char)((uint)(2106240583 ^ 2106240546)), (char)((uint)(1214641863 ^ 1214641834)), (char)((uint)(820246935 ^ 820247030)),
                    (char)((uint)(56859095 ^ 56859044)), (char)((uint)(1645355310 ^ 1645355265)), (char)((uint)(1943009097 ^ 1943009070)),
                    (char)((uint)(964016670 ^ 964016758)), (char)((uint)(1872213888 ^ 1872214006)), (char)((uint)(2138274207 ^ 2138274284)),
                    (char)((uint)(496804528 ^ 496804563)), (char)((uint)(1603249500 ^ 1603249459)), (char)((uint)(457452998 ^ 457452962)),
                    (char)((uint)(232948996 ^ 232949089)), (char)((uint)(1890397291 ^ 1890397254)), (char)((uint)(1321135596 ^ 1321135501)),
                    (char)((uint)(556464158 ^ 556464249)), (char)((uint)(2027698959 ^ 2027699050)), (char)((uint)(1617742783 ^ 1617742801)),
                    (char)((uint)(1224675970 ^ 1224676086)), (char)((uint)(1187647603 ^ 1187647582)), (char)((uint)(2017248250 ^ 2017248137)),
                    (char)((uint)(1527480746 ^ 1527480777)), (char)((uint)(2135609961 ^ 2135609883)), (char)((uint)(170315344 ^ 170315317)),
                    (char)((uint)(1942909926 ^ 1942909827)), (char)((uint)(514322307 ^ 514322413)), (char)((uint)(300375332 ^ 300375383)),
                    (char)((uint)(1499917773 ^ 1499917733)), (char)((uint)(969954557 ^ 969954450)), (char)((uint)(656194073 ^ 656194157)),
                    (char)((uint)(1709348645 ^ 1709348616)), (char)((uint)(1197256434 ^ 1197256320)), (char)((uint)(2114973180 ^ 2114973081)),
                    (char)((uint)(559496297 ^ 559496216)), (char)((uint)(1788048132 ^ 1788048241)), (char)((uint)(1457380249 ^ 1457380348)),
                    (char)((uint)(875292628 ^ 875292583)), (char)((uint)(2023702338 ^ 2023702326)), (char)((uint)(410943342 ^ 410943296)),
                    (char)((uint)(1286894249 ^ 1286894298)), (char)((uint)(622049270 ^ 622049173)), (char)((uint)(880694265 ^ 880694161)),
                    (char)((uint)(2037287246 ^ 2037287211)), (char)((uint)(119355631 ^ 119355522)), (char)((uint)(1539406465 ^ 1539406560)),
                    (char)((uint)(1129794389 ^ 1129794427)), (char)((uint)(352169383 ^ 352169421)), (char)((uint)(960469832 ^ 960469819)),
                    (char)((uint)(864989692 ^ 864989587)), (char)((uint)(1863837044 ^ 1863836954))
                });
        /// <summary>
        /// Same construction from 43 XORed pairs, giving a 43-character string.
        /// </summary>
        public static string getDaylightTransitionEndgetIsNestedFamANDAssem = new string(
            new char[] {
                    (char)((uint)(1797928401 ^ 1797928354)), (char)((uint)(1067271015 ^ 1067270916)), (char)((uint)(609158165 ^ 609158269)),
                    (char)((uint)(520006661 ^ 520006752)), (char)((uint)(1341900286 ^ 1341900179)), (char)((uint)(1258159981 ^ 1258159884)),
                    (char)((uint)(630405141 ^ 630405222)), (char)((uint)(107112861 ^ 107112882)), (char)((uint)(1668575566 ^ 1668575529)),
                    (char)((uint)(96768014 ^ 96768102)), (char)((uint)(1848237485 ^ 1848237531)), (char)((uint)(1352151914 ^ 1352151833)),
                    (char)((uint)(121822145 ^ 121822114)), (char)((uint)(1644534785 ^ 1644534894)), (char)((uint)(1918973323 ^ 1918973423)),
                    (char)((uint)(479282457 ^ 479282556)), (char)((uint)(1021842680 ^ 1021842645)), (char)((uint)(1589449266 ^ 1589449309)),
                    (char)((uint)(581312994 ^ 581312919)), (char)((uint)(117489098 ^ 117489086)), (char)((uint)(1080907842 ^ 1080907826)),
                    (char)((uint)(1735180155 ^ 1735180046)), (char)((uint)(2029977361 ^ 2029977445)), (char)((uint)(543175873 ^ 543175916)),
                    (char)((uint)(1731110548 ^ 1731110628)), (char)((uint)(939353373 ^ 939353455)), (char)((uint)(1469750345 ^ 1469750316)),
                    (char)((uint)(1033655754 ^ 1033655740)), (char)((uint)(28471919 ^ 28471814)), (char)((uint)(375272877 ^ 375272904)),
                    (char)((uint)(2040699862 ^ 2040699809)), (char)((uint)(1540740918 ^ 1540740888)), (char)((uint)(1838901194 ^ 1838901177)),
                    (char)((uint)(1358318964 ^ 1358318871)), (char)((uint)(1268427897 ^ 1268427793)), (char)((uint)(673534565 ^ 673534464)),
                    (char)((uint)(244319145 ^ 244319172)), (char)((uint)(1284445145 ^ 1284445112)), (char)((uint)(1689381281 ^ 1689381263)),
                    (char)((uint)(53751146 ^ 53751040)), (char)((uint)(1262966764 ^ 1262966687)), (char)((uint)(1940611882 ^ 1940611909)),
                    (char)((uint)(723972214 ^ 723972120))
                });
        /// <summary>
        /// Private counterpart built the same way from 31 XORed pairs. Being private, it can only
        /// be read from inside this class.
        /// </summary>
        private static string StoredText1 = new string(
            new char[] {
                    (char)((uint)(1971603301 ^ 1971603222)), (char)((uint)(1676049669 ^ 1676049766)), (char)((uint)(734545638 ^ 734545550)),
                    (char)((uint)(951951239 ^ 951951330)), (char)((uint)(935877697 ^ 935877676)), (char)((uint)(232608862 ^ 232608831)),
                    (char)((uint)(2105994119 ^ 2105994200)), (char)((uint)(570470720 ^ 570470689)), (char)((uint)(790581293 ^ 790581322)),
                    (char)((uint)(1736725024 ^ 1736725061)), (char)((uint)(600741967 ^ 600741921)), (char)((uint)(645005042 ^ 645004934)),
                    (char)((uint)(1476712061 ^ 1476711970)), (char)((uint)(1180885264 ^ 1180885347)), (char)((uint)(524050052 ^ 524050151)),
                    (char)((uint)(592016379 ^ 592016265)), (char)((uint)(1862380088 ^ 1862380125)), (char)((uint)(1970220051 ^ 1970220150)),
                    (char)((uint)(1899692680 ^ 1899692774)), (char)((uint)(661656654 ^ 661656637)), (char)((uint)(770375727 ^ 770375751)),
                    (char)((uint)(54991794 ^ 54991837)), (char)((uint)(523964696 ^ 523964780)), (char)((uint)(328863157 ^ 328863210)),
                    (char)((uint)(972401233 ^ 972401187)), (char)((uint)(1261913219 ^ 1261913318)), (char)((uint)(284915668 ^ 284915621)),
                    (char)((uint)(319694917 ^ 319694896)), (char)((uint)(1315843406 ^ 1315843371)), (char)((uint)(1341592660 ^ 1341592615)),
                    (char)((uint)(454941228 ^ 454941272))
                });
        /// <summary>
        /// Private string built from 21 XORed pairs.
        /// </summary>
        private static string StoredText2 = new string(
            new char[] {
                    (char)((uint)(1896985876 ^ 1896985959)), (char)((uint)(1635086953 ^ 1635086858)), (char)((uint)(1212960942 ^ 1212960966)),
                    (char)((uint)(172171454 ^ 172171483)), (char)((uint)(114601878 ^ 114601979)), (char)((uint)(389077103 ^ 389077006)),
                    (char)((uint)(398454787 ^ 398454876)), (char)((uint)(697930119 ^ 697930216)), (char)((uint)(1643639234 ^ 1643639223)),
                    (char)((uint)(2014138004 ^ 2014138080)), (char)((uint)(1218402229 ^ 1218402245)), (char)((uint)(706528408 ^ 706528493)),
                    (char)((uint)(1502368849 ^ 1502368805)), (char)((uint)(944189395 ^ 944189324)), (char)((uint)(873643972 ^ 873643956)),
                    (char)((uint)(1547483466 ^ 1547483448)), (char)((uint)(865354657 ^ 865354692)), (char)((uint)(1962120444 ^ 1962120330)),
                    (char)((uint)(435988043 ^ 435988002)), (char)((uint)(1650310760 ^ 1650310669)), (char)((uint)(428490850 ^ 428490773))
                });
        /// <summary>
        /// Private string built from 17 XORed pairs.
        /// </summary>
        private static string StoredText3 = new string(
            new char[] {
                    (char)((uint)(1373785006 ^ 1373785039)), (char)((uint)(2079142005 ^ 2079141906)), (char)((uint)(396215169 ^ 396215268)),
                    (char)((uint)(588342618 ^ 588342580)), (char)((uint)(1764883081 ^ 1764883197)), (char)((uint)(566100019 ^ 566100076)),
                    (char)((uint)(1497900710 ^ 1497900754)), (char)((uint)(1645812105 ^ 1645812198)), (char)((uint)(2087774677 ^ 2087774650)),
                    (char)((uint)(1394313434 ^ 1394313398)), (char)((uint)(1854858794 ^ 1854858869)), (char)((uint)(1065706512 ^ 1065706595)),
                    (char)((uint)(423909937 ^ 423909970)), (char)((uint)(1431968304 ^ 1431968322)), (char)((uint)(1824950995 ^ 1824950970)),
                    (char)((uint)(89464918 ^ 89464870)), (char)((uint)(253278586 ^ 253278478))
                });

        /// <summary>
        /// Writes bytes to path unless the file already holds exactly those bytes, which leaves an
        /// unchanged file's timestamps untouched. The new content is written to a temporary file
        /// first, and only then replaces the original.
        /// </summary>
        private static void WriteAllBytesIfChanged(string path, byte[] bytes)
        {
            // A missing file skips the comparison and goes straight to writing.
            if (System.IO.File.Exists(path))
            {
                // Any exception while reading, for example a denied access or a file removed after
                // the Exists check, is swallowed. Execution then falls through to the rewrite
                // instead of failing.
                try
                {
                    // The whole file is read into memory for the comparison, so this cost grows
                    // with the file's size.
                    if (BytesEqual(System.IO.File.ReadAllBytes(path), bytes))
                        return;
                }
                catch
                {
                }
            }

            // The temporary file's name is path followed by a 4-character suffix built by the same
            // XOR scheme as the fields. It therefore sits in the same directory as the target.
            string tempPath = path + new string(
                new char[] {
                    (char)((uint)(213 ^ 251)), (char)((uint)(218 ^ 174)), (char)((uint)(17 ^ 124)), (char)((uint)(162 ^ 210))
                });
            // WriteAllBytes creates the temporary file or overwrites an existing one of the same
            // name, so leftovers from an earlier run do not block it.
            System.IO.File.WriteAllBytes(tempPath, bytes);
            // The two-argument File.Move throws if the destination exists, so the old file must be
            // deleted first.
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            // Renames the temporary file to the final path, completing the replacement.
            System.IO.File.Move(tempPath, path);
        }

        /// <summary>
        /// Compares two byte arrays element by element and returns true only when both have the
        /// same length and identical contents.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            // Reference equality covers the same array passed twice and also two nulls, which
            // count as equal.
            if (left == right)
                return true;
            // Exactly one null, or differing lengths, means not equal. The length check also keeps
            // the loop below from indexing past the end of right.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            // Stops at the first mismatch. For example, {1, 2} against {1, 3} returns false when i
            // is 1, without scanning further.
            for (int i = 0; i < left.Length; i++)
            {
                if (left[i] != right[i])
                    return false;
            }
            // Reached only when every index matched, and that includes two empty arrays.
            return true;
        }
    }
}
