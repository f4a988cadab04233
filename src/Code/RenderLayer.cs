/// <summary>
/// Eleven render layers; LayerMax, value 11, equals the number of layers.
/// </summary>
public enum RenderLayer
{
    Layer0,
    Layer1,
    Layer2,
    Layer3,
    Layer4,
    Layer5,
    Layer6,
    Layer7,
    Layer8,
    Layer9,
    Layer10,
    LayerMax
}
