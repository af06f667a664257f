/*
 * Analysis code categories; ACC_NONE is the only member, with value 0.
 */
namespace FrameworkWrapper
{
    public enum AnalysisCodeCategoryEnum
    {
        ACC_NONE
    }
}
