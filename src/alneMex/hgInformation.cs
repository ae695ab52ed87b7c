/*
 * Holds a build label as a public string field.
 */
namespace alneMex
{
    class hgInformation
    {
        public string strBuildNum = "Build_0305";
    }
}
