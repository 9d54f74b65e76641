using System;
using System.Linq;
using System.Security;

namespace ArbPrecNet
{
    // This class defines the type metadata to the get/set functions.
    // It saves us from defining one for each result type.
    internal static class GMITypes
    {
        // Global MP type identifier .

        // These correspond to the globals defined in MatlabGMP_DataStructures.h
        // on the C++ side.  These codes are the same as the MatlabGMP (mid, type) fields
        // And, BIG_FRAC_ID = 18, BIG_INT_ID = 19 in this version.

        // The Function overloads in the C++ code are setup to select the appropriate
        // type to use by template dispatch based on this reference.  
        // Adding a new data type requires consideration of the full list of supported
        // types and the dispatch mechanism on the C++ side.

        internal static int GMI(System.Type BaseType)
        {
            // Names that match no suffix keep 16, the same code Mpfr gets. An unrecognized type is
            // therefore handled as Mpfr on the native side.
            int retVal = 16;
            // Only the simple type name is tested. A generic type's Name ends in a backtick and
            // its arity, so it matches none of the suffixes below.
            string s = BaseType.Name;

            // Don't change order of entries here.  Put supersets at end of the list.
            if (s.EndsWith("FprT"))         { retVal = 36; }
            // Every test runs, with no else. When a name ends in more than one listed suffix, the
            // last matching line sets the code.
            if (s.EndsWith("FpcT"))         { retVal = 38; }
            if (s.EndsWith("Xpr"))          { retVal = 46; }
            if (s.EndsWith("Xpc"))          { retVal = 48; }
            if (s.EndsWith("Qpr"))          { retVal = 56; }
            if (s.EndsWith("Qpc"))          { retVal = 58; }
            if (s.EndsWith("CppDecimal"))   { retVal = 13; }
            if (s.EndsWith("CppDecimalC"))  { retVal = 12; }
            if (s.EndsWith("Mpfr"))         { retVal = 16; }
            if (s.EndsWith("MpfrC"))        { retVal = 15; }
            if (s.EndsWith("Interval"))     { retVal = 4; }
            if (s.EndsWith("IntervalC"))    { retVal = 3; }
            if (s.EndsWith("CppDecimal"))   { retVal = 13;   }
            if (s.EndsWith("CppDecimalC"))  { retVal = 12;  }
            if (s.EndsWith("BigFractionT")) { retVal = 18;   }
            if (s.EndsWith("BigIntT"))      { retVal = 19;    }
            if (s.EndsWith("Arb"))          { retVal = 1;      }
            if (s.EndsWith("ArbC"))         { retVal = 0;      }
            return retVal;
        }

        /// <summary>
        /// Matrix codes equal the scalar codes for the same element type. For example, MpfrMat and
        /// Mpfr both give 16.
        /// </summary>
        internal static int GMIMat(System.Type BaseType)
        {
            int retVal = 16;
            string s = BaseType.Name;
            Console.WriteLine(s);

            if (s.EndsWith("FprMatT"))            { retVal = 36; }
            if (s.EndsWith("FpcMatT"))            { retVal = 38; }
            if (s.EndsWith("XprMatT"))            { retVal = 46; }
            if (s.EndsWith("XpcMatT"))            { retVal = 48; }
            if (s.EndsWith("QprMatT"))            { retVal = 56; }
            if (s.EndsWith("QpcMatT"))            { retVal = 58; }
            if (s.EndsWith("CppDecimalMat"))      { retVal = 13; }
            if (s.EndsWith("CppDecimalMatC"))     { retVal = 12; }
            if (s.EndsWith("MpfrMat"))            { retVal = 16; }
            if (s.EndsWith("MpfrMatC"))           { retVal = 15; }
            if (s.EndsWith("IntervalMat"))        { retVal = 4; }
            if (s.EndsWith("IntervalMatC"))       { retVal = 3; }
            if (s.EndsWith("CppDecimalMat"))      { retVal = 13; }
            if (s.EndsWith("CppDecimalMatC"))     { retVal = 12; }
            if (s.EndsWith("BigFractionMatT"))    { retVal = 18; }
            if (s.EndsWith("BigIntMatT"))         { retVal = 19; }
            // These two matrix types have no scalar counterpart in GMI.
            if (s.EndsWith("arealmat_t"))         { retVal = 10; }
            if (s.EndsWith("acplxmat_t"))         { retVal = 9; }
            if (s.EndsWith("ArbMat"))             { retVal = 1; }
            if (s.EndsWith("ArbMatC"))            { retVal = 0; }
            return retVal;
        }
    }
}
