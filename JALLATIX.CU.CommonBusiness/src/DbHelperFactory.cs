namespace JALLATIX.CU.CommonBusiness
{
    public static class DbHelperFactory
    {
        public static IDbHelper GetHelper(string connName)
        {
            return new DbHelper(connName);
        }
    }
}
