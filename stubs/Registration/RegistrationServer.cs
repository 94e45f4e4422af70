// Stand-in for the maker's registration check, which can't be had here: it always refuses. No code,
// key, setting or date passes it.
namespace Registration
{
    /// <summary>
    /// The maker's registration check.
    /// </summary>
    public static class RegistrationServer
    {
        /// <summary>
        /// Checks a registration code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Always false: the code is not accepted.</returns>
        public static bool CheckCode(string code)
        {
            return false;
        }
    }
}
