// Stand-in for the licence check of the maker's CodeTecLib library (not served). The maker's licence service decides
// whether an activation key belongs to a machine's serial; it cannot be reached here, so this stand-in ALWAYS
// refuses: no key is ever accepted, nothing can pass it, and the program stays unregistered (its trial limits apply).
namespace CodeTecLib
{
    public static class CodeTecLicense
    {
        /// <summary>Whether <paramref name="key"/> activates the machine with <paramref name="serial"/>: never, here.</summary>
        public static bool IsValidKey(string serial, string key) => false;
    }
}
