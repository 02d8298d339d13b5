namespace LDAPManager
{
    /// <summary>
    /// Kind of a tree node. Entry nodes never set it, so DirectoryObject must stay the default (0).
    /// </summary>
    public enum TreeObjectType
    {
        DirectoryObject = 0,
        SearchObject,
        SearchRoot
    }
}
