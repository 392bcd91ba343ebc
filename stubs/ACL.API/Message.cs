namespace ACL.API;

/// <summary>
/// Stands in for the ACL.API library, which is not to be had: it holds the payload and leaves
/// the version to the derived type.
/// </summary>
public abstract record Message<T>(T Data) {
    public abstract int GetCurrentVersion();
}
