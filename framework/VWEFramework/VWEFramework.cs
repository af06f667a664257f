namespace VWEFramework
{
}
