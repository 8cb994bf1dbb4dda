[global::System.Serializable]
public partial class Globals : global::UnityEngine.MonoBehaviour
{
    [global::System.NonSerialized]
    public static int torchon;
    [global::System.NonSerialized]
    public static int cspressed;
    [global::System.NonSerialized]
    public static int cspressedcs;

    static Globals()
    {
        torchon = 2;
    }

    public Globals()
    {
    }

    public virtual void Main()
    {
    }
}
