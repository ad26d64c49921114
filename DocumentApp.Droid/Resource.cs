namespace DocumentApp.Droid
{
    /// <summary>
    /// The resource ids as seen from the DocumentApp.Droid namespaces. Their resources are the app's, so this class
    /// adds nothing of its own: the nested classes (Id, Layout, Drawable, Animation, Style, Styleable ...) of
    /// Mediathek.Droid.Resource are inherited, and DocumentApp.Droid.Resource.Id.x is Mediathek.Droid.Resource.Id.x.
    /// A bare Resource.X.y written anywhere in DocumentApp.Droid.* binds here, since a type of an enclosing namespace
    /// is found before the namespaces a file imports with using.
    /// </summary>
    public class Resource : global::Mediathek.Droid.Resource
    {
    }
}
