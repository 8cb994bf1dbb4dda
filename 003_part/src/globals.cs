[global::System.Serializable]
public partial class Globals : global::UnityEngine.MonoBehaviour
{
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
