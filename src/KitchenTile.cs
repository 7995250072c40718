/// <summary>
/// The coordinates of one tile of the kitchen grid.
/// </summary>
public struct KitchenTile
{
    public int x;
    public int z;

    public KitchenTile(int x, int z)
    {
        this.x = x;
        this.z = z;
    }
}
