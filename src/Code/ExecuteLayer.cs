/// <summary>
/// Execution layers; LayerMax equals three, the number of layers before it.
/// </summary>
public enum ExecuteLayer
{
    Layer0,
    Layer1,
    Layer2,
    LayerMax
}
