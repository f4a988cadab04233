/// <summary>
/// Contract for elements that a Scroller renders, passes touches to and queries by type.
/// </summary>
public interface ScrollElement
{
    void render(VectF aBase, Scroller aScroller);
    void touched(VectF aRelPos, Scroller aScroller);
    bool special(Scroller aScroller);
    int getType();
}
