namespace RegisterClientDatabase
{
    /// <summary>The database that the registration page works on, named by its connection string.</summary>
    public class ClassDatabase
    {
        public string ConnKeyStr { get; set; }
    }
}
