/*
 * A test harness. It builds a RouteManager with a three-row rule table linking stage timers 10 and
 * 20, and fires a stage-init event for id 1. Each execute call advances a sprite animation,
 * periodically kills object 20 and runs Base.executeLayers; render draws the sprite and a block of
 * text.
 */
using UnityEngine;

public class Test
{
	private Sprite spr;
	private Sprite sprB;
	
	private float alpha;
	private int cnt;
	private int cnt2;
	
	private UniFont myFont;
	private string ustr = "A gyűjteményed bővítéséhez játssz és nyerj meg még több játékot. Minden egyes megnyert elem gazdagítja gyűjteményedet.";
	public Test ()
	{
		
		spr = new Sprite();
		spr.loadSprite("Default", 1);
		spr.setOffsetTopLeft();
		
		sprB = new Sprite();
		sprB.loadSprite("finalbutton", 0);
		sprB.setAnimHorizontalTiled(5);
		
		/* route testing */
		new RouteManager();
		// The table is loaded through RouteManager.mRouteManager, so the manager is created first.
		// The rows link id 1 to timer 10, 10 to 20, and 20 back to 10.
		int[] tempArray = new int[] {
			1, 1, 0,	10, 3, 3,
			10, 4, 0,	20, 3, 1,

			20, 4, 0,	10, 3, 3,
		};
		
		RouteManager.mRouteManager.loadRuleTableL(3, tempArray);
		
		new StageTimer(10, ExecuteLayer.Layer0, RenderLayer.Layer2);
		new StageTimer(20, ExecuteLayer.Layer0, RenderLayer.Layer2);
		
		// trigger route execute
		ControlData tempData = new ControlData();
		tempData.mId = 1;
		tempData.mEvent = (ushort)ControlEvent.STAGEINIT;
		tempData.mValue = 0.0f;
		// mId 1 matches the left-hand id of the first rule row.
		RouteManager.mRouteManager.processEvent(tempData);
		
		// trigger init events
		RouteManager.mRouteManager.processInitEvents();
		
		myFont = new UniFont("font_32_info.bytes", "font_32");
	}
	
	public void execute()
	{
		alpha += 0.05f;
		
		// sprB.incrementL runs on every 20th call.
		if(++cnt >= 20)
		{
			cnt = 0;
			sprB.incrementL();
		}
		
		// Because the test is > 800, this fires on the 801st call and then every 801 calls. The
		// null check skips the kill when no object 20 is found.
		if(++cnt2 > 800)
		{
			cnt2 = 0;
			Base tempBase = Base.getObject(20);
			if(tempBase != null)
			{
				Base.kill(tempBase);
			}
		}
		
		Base.executeLayers();
	}
	
	public void render()
	{
		VectF tempPos = new VectF(0,0);
		
		tempPos.set(384, 200);
		sprB.render(tempPos);
		
		tempPos.set(50, 600);
		VectF tempSize = new VectF(350, 400);
		// ustr is laid out left-aligned in a 350 by 400 box at (50, 600).
		myFont.write(tempPos, tempSize, ustr, Align.Left, 1.0f);
		
	}
}
