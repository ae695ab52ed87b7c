/*
 * Holds a build label as a public string field.
 */
namespace welmeTix
{
    class hgInformation
    {
        public string strBuildNum = "Build_0201";
    }
}
