// Stand-in of the Android host (Mono.Android): the Java base of Context, View, Dialog and Toast.
namespace Java.Lang
{
    public class Object
    {
    }
}
