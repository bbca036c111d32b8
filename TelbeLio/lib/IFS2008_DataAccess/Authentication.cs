namespace IFS2008_DataAccess
{
    /// <summary>
    /// The user who works on the data; UcLocCTKT declares a field of it and reads nothing from it.
    /// </summary>
    public class Authentication
    {
        public string UserName = "";
    }
}
