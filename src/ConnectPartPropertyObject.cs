using MaterialUI;

/// <summary>
/// The row holding the "+ connect" button.
/// </summary>
public class ConnectPartPropertyObject : BasePartPropertyObject
{
    public MaterialButton Button;
    public T17DynamicList RemoteList;
}
