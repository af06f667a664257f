namespace PersonnelGlobalWrapper
{
}
