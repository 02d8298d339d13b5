namespace LDAPManager
{
    /// <summary>
    /// CopyObjects picks attribute names with the SelectObjectClasses form: it fills and reads
    /// back listViewObjectClasses.
    /// </summary>
    public class SelectAttributes : SelectObjectClasses
    {
        public SelectAttributes()
        {
            this.Text = "Select Attributes";
        }
    }
}
