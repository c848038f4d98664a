/*
 * Defines a static class that holds a set of string values and a byte-array comparison helper.
 * Each string is built from a chain of character codes. All the fields get their values once, in
 * declaration order, when the class is first used. The public strings can be read, and reassigned,
 * from anywhere in the assembly, since none are readonly. The private strings and the comparison
 * method are reachable only from inside the class. The comparison works on whole arrays and does
 * not look at the strings.
 */
namespace getIsThreadPoolThreadResourceManagerNeutralResourcesFound {
    internal static class setDefaultGrantSetGetFrames {

        /// <summary>
        /// The leading empty string makes the first plus a string concatenation, so each cast char
        /// is appended as a character rather than summed as a number. This chain gives seven
        /// characters.
        /// </summary>
        public static string getReturnXmlElementNameopUnaryNegation = "" + ((char)(39))+((char)(17))+((char)(14))+((char)(43))+((char)(26))+((char)(76))+((char)(60));

        /// <summary>
        /// This field and the other public strings are plain static fields, not readonly. Code that
        /// reassigns one changes the value every later reader sees.
        /// </summary>
        public static string TokenElevationIAPPIDAUTHORITYAREREFERENCESEQUALFLAGS = "" + ((char)(12))+((char)(7))+((char)(25))+((char)(33))+((char)(27))+((char)(98))+((char)(95))+((char)(101))+((char)(120))+((char)(116))+((char)(43))+((char)(42))+((char)(62))+((char)(106))+((char)(99))+((char)(124))+((char)(110))+((char)(106))+((char)(95))+((char)(56))+((char)(36))+((char)(57))+((char)(48))+((char)(56))+((char)(41))+((char)(49))+((char)(43))+((char)(63))+((char)(51))+((char)(65))+((char)(84))+((char)(57))+((char)(71))+((char)(94))+((char)(49))+((char)(115))+((char)(111))+((char)(50))+((char)(90))+((char)(114))+((char)(95))+((char)(86));

        public static string SkipVisibilityChecksHashElementEntryFieldId = "" + ((char)(25))+((char)(35))+((char)(26))+((char)(31))+((char)(53))+((char)(109))+((char)(99))+((char)(122))+((char)(113))+((char)(97))+((char)(36))+((char)(32))+((char)(46))+((char)(99))+((char)(125))+((char)(107))+((char)(120))+((char)(104))+((char)(117))+((char)(98))+((char)(103))+((char)(88))+((char)(66))+((char)(74))+((char)(38))+((char)(86))+((char)(110))+((char)(123))+((char)(51))+((char)(69))+((char)(62))+((char)(92))+((char)(113))+((char)(38))+((char)(34))+((char)(37))+((char)(32));

        /// <summary>
        /// Gives eighteen characters and is evaluated once during type initialization, like the
        /// fields around it.
        /// </summary>
        public static string DebuggableAttributeCheckedForReturnType = "" + ((char)(63))+((char)(33))+((char)(52))+((char)(31))+((char)(27))+((char)(82))+((char)(110))+((char)(91))+((char)(72))+((char)(111))+((char)(61))+((char)(107))+((char)(125))+((char)(111))+((char)(51))+((char)(34))+((char)(90))+((char)(117));

        public static string KeyListgetUseAttribute = "" + ((char)(6))+((char)(37))+((char)(14))+((char)(35))+((char)(15))+((char)(56))+((char)(120))+((char)(40))+((char)(11))+((char)(29))+((char)(33))+((char)(66))+((char)(119))+((char)(108))+((char)(35))+((char)(62))+((char)(31))+((char)(52))+((char)(7))+((char)(39))+((char)(34))+((char)(7))+((char)(40))+((char)(3))+((char)(1))+((char)(44))+((char)(95))+((char)(101))+((char)(118))+((char)(75))+((char)(76))+((char)(100))+((char)(76))+((char)(104))+((char)(111))+((char)(81))+((char)(127))+((char)(112))+((char)(51))+((char)(50))+((char)(111))+((char)(116))+((char)(120))+((char)(105))+((char)(39))+((char)(99))+((char)(104))+((char)(34))+((char)(102))+((char)(104))+((char)(84))+((char)(73))+((char)(51))+((char)(35))+((char)(33))+((char)(109))+((char)(93))+((char)(121));

        public static string DeserializationEventHandlerDarkBlue = "" + ((char)(10))+((char)(58))+((char)(22))+((char)(57))+((char)(36))+((char)(88))+((char)(85))+((char)(125))+((char)(100))+((char)(34))+((char)(57))+((char)(50))+((char)(72))+((char)(54))+((char)(55))+((char)(46))+((char)(77))+((char)(55))+((char)(53))+((char)(53))+((char)(61))+((char)(108))+((char)(87))+((char)(107))+((char)(4))+((char)(6))+((char)(104))+((char)(80))+((char)(65))+((char)(99))+((char)(54))+((char)(87))+((char)(75))+((char)(50))+((char)(105))+((char)(36))+((char)(72))+((char)(118))+((char)(119))+((char)(110))+((char)(85))+((char)(52))+((char)(3))+((char)(52))+((char)(101))+((char)(58))+((char)(80))+((char)(42))+((char)(97))+((char)(63))+((char)(114))+((char)(66))+((char)(45))+((char)(39))+((char)(15))+((char)(29))+((char)(48))+((char)(49))+((char)(98))+((char)(74))+((char)(64))+((char)(120))+((char)(89))+((char)(99))+((char)(31))+((char)(115))+((char)(22))+((char)(27))+((char)(87))+((char)(95))+((char)(116))+((char)(32))+((char)(28))+((char)(57))+((char)(0))+((char)(50))+((char)(59))+((char)(32))+((char)(62))+((char)(60))+((char)(75))+((char)(26))+((char)(67))+((char)(101))+((char)(109))+((char)(75))+((char)(110))+((char)(94))+((char)(93))+((char)(96))+((char)(108))+((char)(71))+((char)(67))+((char)(55))+((char)(112))+((char)(38))+((char)(86))+((char)(76))+((char)(38))+((char)(85))+((char)(84))+((char)(119))+((char)(55))+((char)(82))+((char)(93))+((char)(60))+((char)(96))+((char)(35))+((char)(72))+((char)(90))+((char)(85))+((char)(37))+((char)(115))+((char)(34))+((char)(59))+((char)(86))+((char)(70))+((char)(56))+((char)(43))+((char)(75))+((char)(66))+((char)(103))+((char)(98))+((char)(51))+((char)(15))+((char)(26))+((char)(61))+((char)(50))+((char)(99))+((char)(21))+((char)(58))+((char)(41))+((char)(24))+((char)(16))+((char)(63))+((char)(100))+((char)(81))+((char)(69))+((char)(64));

        /// <summary>
        /// This and the next two private fields are built the same way but can be read only from
        /// code inside this class.
        /// </summary>
        private static string storedText1 = "" + ((char)(29))+((char)(0))+((char)(15))+((char)(13))+((char)(36))+((char)(113))+((char)(99))+((char)(103))+((char)(102))+((char)(89))+((char)(54))+((char)(64))+((char)(43))+((char)(115))+((char)(116))+((char)(101))+((char)(108))+((char)(123))+((char)(79))+((char)(56))+((char)(53))+((char)(62))+((char)(101))+((char)(55))+((char)(112))+((char)(90))+((char)(57))+((char)(52))+((char)(39))+((char)(59))+((char)(60))+((char)(73))+((char)(104));

        /// <summary>
        /// Gives twenty-one characters.
        /// </summary>
        private static string storedText2 = "" + ((char)(57))+((char)(5))+((char)(40))+((char)(33))+((char)(94))+((char)(91))+((char)(102))+((char)(104))+((char)(96))+((char)(56))+((char)(74))+((char)(72))+((char)(94))+((char)(97))+((char)(117))+((char)(113))+((char)(114))+((char)(123))+((char)(49))+((char)(53))+((char)(61));

        /// <summary>
        /// Gives seventeen characters. Code 10 appears twice, at the second position and at the
        /// second-to-last.
        /// </summary>
        private static string storedText3 = "" + ((char)(10))+((char)(62))+((char)(8))+((char)(38))+((char)(82))+((char)(126))+((char)(94))+((char)(110))+((char)(73))+((char)(111))+((char)(109))+((char)(98))+((char)(104))+((char)(104))+((char)(114))+((char)(10))+((char)(60));

        /// <summary>
        /// Compares two byte arrays element by element.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right) {
            // The reference check comes first. The same array passed twice, or two nulls, counts
            // as equal without any scan.
            if (left == right)
                return true;
            // Exactly one null or a length mismatch means the arrays are unequal. This check also
            // keeps the loop below from indexing past the end of the shorter array.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            // Scans from index zero and returns at the first byte that differs. For example,
            // {1,2,3} against {1,2,4} matches at indexes 0 and 1, then returns false at index 2.
            for (int index = 0; index < left.Length; index++) {
                if (left[index] != right[index])
                    return false;
            }
            // Reached only when every position matched. This includes two empty arrays of length
            // zero, where the loop body never runs.
            return true;
        }

    }
}
