/// <summary>
/// Holds the shared pieces of a small game layer: a mutable 2D float vector and box, an
/// event-routing system, two stage objects that run on it, a touch-driven horizontal scroller, a
/// sound-effect player and a sprite frame record. Objects derived from Base add themselves to one
/// static list when constructed and bind to the RouteManager's rule table by id. Each frame,
/// executeLayers and renderLayers walk that list by layer. An object sends its own ControlData
/// through RouteManager.processEvent, which matches it against the rule rows and hands each
/// matching row's output data to the bound receiver's receiveEvent. INIT events are held back until
/// processInitEvents replays them.
/// </summary>
public class VectF
{
	public float mX;
	public float mY;

	public VectF()
	{
	}

	public VectF(float aX, float aY)
	{
		mX = aX;
		mY = aY;
	}

	public VectF(VectF aVect)
	{
		mX = aVect.mX;
		mY = aVect.mY;
	}

	/// <summary>
	/// Length threshold used by normalize to decide that a vector is too short to divide by.
	/// </summary>
	public static float ZERO = 1e-14f;

	public void zero()
	{
		mX = mY = 0.0f;
	}

	public void set(float aX, float aY)
	{
		mX = aX;
		mY = aY;
	}

	public void set(VectF aV)
	{
		mX = aV.mX;
		mY = aV.mY;
	}

	public float getLen()
	{
		return UnityEngine.Mathf.Sqrt(mX * mX + mY * mY);
	}

	/// <summary>
	/// Squared length, without the square root, so two lengths can be compared cheaply.
	/// </summary>
	public float getLen2()
	{
		return mX * mX + mY * mY;
	}

	/// <summary>
	/// Scales the vector to unit length in place and returns the old length; for example (3,4)
	/// becomes (0.6,0.8) and returns 5. A vector no longer than ZERO becomes (0,1) instead of being
	/// divided, so the result is still a unit vector.
	/// </summary>
	public float normalize()
	{
		float t = getLen();
		if (t > ZERO)
		{
			mX /= t;
			mY /= t;
		}
		else
		{
			mX = 0;
			mY = 1;
		}
		return t;
	}

	/// <summary>
	/// Two vectors are equal when both components match exactly, compared as floats.
	/// </summary>
	public override bool Equals(object obj)
	{
		// If parameter is null return false.
		if (obj == null)
		{
			return false;
		}

		// If parameter cannot be cast to Point return false.
		VectF val = obj as VectF;
		if (System.Object.ReferenceEquals(val, null))
		{
			return false;
		}
		if (System.Object.ReferenceEquals(this, val))
		{
			return true;
		}

		// Return true if the fields match:
		if (mX == val.mX && mY == val.mY)
		{
			return true;
		}

		return false;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Handles null and same-instance cases by reference first, so Equals is only reached with two
	/// non-null operands.
	/// </summary>
	public static bool operator ==(VectF aV, VectF bV)
	{
		// If both are null, or both are same instance, return true.
		if (System.Object.ReferenceEquals(aV, bV))
		{
			return true;
		}

		// If one is null, but not both, return false.
		if (((object)aV == null) || ((object)bV == null))
		{
			return false;
		}

		// Return true if the fields match:
		return aV.Equals(bV);
	}

	/// <summary>
	/// Mirrors operator == so that != always gives the opposite result, including for null
	/// operands.
	/// </summary>
	public static bool operator !=(VectF aV, VectF bV)
	{
		if (System.Object.ReferenceEquals(aV, bV))
		{
			return false;
		}

		// If one is null, but not both, return false.
		if (((object)aV == null) || ((object)bV == null))
		{
			return true;
		}

		// Return true if the fields match:
		return !aV.Equals(bV);
	}

	public static VectF operator -(VectF aV, VectF bV)
	{
		return new VectF
		{
			mX = aV.mX - bV.mX,
			mY = aV.mY - bV.mY
		};
	}

	public static VectF operator *(VectF aV, float m)
	{
		return new VectF
		{
			mX = aV.mX * m,
			mY = aV.mY * m
		};
	}

	public static VectF operator +(VectF aV, VectF bV)
	{
		return new VectF
		{
			mX = bV.mX + aV.mX,
			mY = bV.mY + aV.mY
		};
	}

	/// <summary>
	/// Dot product: (1,2)*(3,4) gives 1*3 + 2*4 = 11.
	/// </summary>
	public static float operator *(VectF aV, VectF bV)
	{
		return bV.mX * aV.mX + bV.mY * aV.mY;
	}

	/// <summary>
	/// Each call returns a new vector and leaves the operand unchanged, as do the other arithmetic
	/// operators here.
	/// </summary>
	public static VectF operator /(VectF aV, float m)
	{
		return new VectF
		{
			mX = aV.mX / m,
			mY = aV.mY / m
		};
	}
}

public class Box
{
	public float mMinX;
	public float mMinY;
	public float mMaxX;
	public float mMaxY;

	public Box()
	{
		mMinX = 0;
		mMinY = 0;
		mMaxX = 0;
		mMaxY = 0;
	}

	public void set(Box aBox)
	{
		mMinX = aBox.mMinX;
		mMinY = aBox.mMinY;
		mMaxX = aBox.mMaxX;
		mMaxY = aBox.mMaxY;
	}
}

/********** ctr.c **********/

public class ControlData
{
	/// <summary>
	/// Id, event code and value travel together as one record, both in rule rows and in the event
	/// an object sends.
	/// </summary>
	public ushort mId;
	public ushort mEvent;

	public float mValue;

	public ControlData()
	{
		mId = 0;
		mEvent = 0;
		mValue = 0;
	}
};

/// <summary>
/// Base constructor registers the object in the static list and with the router.
/// </summary>
public class Base
{
	public ControlData mControlData;

	ExecuteLayer mExecuteLayer;

	RenderLayer mRenderLayer;

	/// <summary>
	/// The router binds this object only to rule rows that already exist, so the rule table must be
	/// loaded before the objects are created.
	/// </summary>
	public Base(ushort aId, ExecuteLayer aExecuteLayer, RenderLayer aRenderLayer)
	{
		add();
		setUId(aId);
		setEvent(ControlEvent.NOP);
		if (RouteManager.mRouteManager != null)
		{
			RouteManager.mRouteManager.registerControlObject(getUId(), this);
		}
		mExecuteLayer = aExecuteLayer;
		mRenderLayer = aRenderLayer;
	}

	/// <summary>
	/// Every constructed Base stays in this list until kill or cleanup removes it; the layer loops
	/// and getObject all search it.
	/// </summary>
	static System.Collections.Generic.List<Base> mRoot = new System.Collections.Generic.List<Base>();

	/// <summary>
	/// Without a RouteManager the event is silently dropped.
	/// </summary>
	public void sendEvent(ControlData aControlData)
	{
		if (RouteManager.mRouteManager != null)
		{
			RouteManager.mRouteManager.processEvent(aControlData);
		}
	}

	public virtual void receiveEvent(ControlData aControlData)
	{
	}

	/// <summary>
	/// Replaces the whole ControlData object, so the event and value set earlier are reset to zero.
	/// </summary>
	public void setUId(ushort aId)
	{
		mControlData = new ControlData();
		mControlData.mId = aId;
	}

	public ushort getUId()
	{
		return mControlData.mId;
	}

	public void setEvent(ControlEvent aEvent)
	{
		mControlData.mEvent = (ushort)aEvent;
	}

	public void setValue(float aValue)
	{
		mControlData.mValue = aValue;
	}

	public ControlData getControlData()
	{
		return mControlData;
	}

	void add()
	{
		mRoot.Add(this);
	}

	void remove()
	{
	}

	/// <summary>
	/// Runs layers in ascending order up to LayerMax, so an object on layer 0 executes before one
	/// on layer 1 in the same frame.
	/// </summary>
	public static void executeLayers()
	{
		for (int i = 0; i < (int)ExecuteLayer.LayerMax; i++)
		{
			// Iterates over a snapshot so that execute may kill objects; the Contains check skips
			// any object removed earlier in the same pass.
			foreach (Base a in mRoot.ToArray())
			{
				if ((a.mExecuteLayer == (ExecuteLayer)i) && mRoot.Contains(a))
				{
					a.execute();
				}
			}
		}
	}

	public virtual void execute()
	{
	}

	/// <summary>
	/// aMaxLayer is exclusive: layers 0 to aMaxLayer-1 are rendered.
	/// </summary>
	public static void renderLayers(RenderLayer aMaxLayer)
	{
		for (int i = 0; i < (int)aMaxLayer; i++)
		{
			foreach (Base a in mRoot)
			{
				if (a.mRenderLayer == (RenderLayer)i)
				{
					a.render();
				}
			}
		}
	}

	public virtual void render()
	{
	}

	/// <summary>
	/// Reports whether any registered object uses the given render layer.
	/// </summary>
	public static bool isActiveLayer(RenderLayer aRenderLayer)
	{
		foreach (Base a in mRoot)
		{
			if (a.mRenderLayer == aRenderLayer)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Removes every object from the list, working from the last index down.
	/// </summary>
	public static void cleanup()
	{
		for (int a = mRoot.Count - 1; a >= 0; a--)
		{
			mRoot.Remove(mRoot[a]);
		}
	}

	/// <summary>
	/// Linear scan that returns the first object with the id, or null if none has it.
	/// </summary>
	public static Base getObject(ushort aId)
	{
		foreach (Base a in mRoot)
		{
			if (a.mControlData.mId == aId)
			{
				return a;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns right after the removal, so the foreach never continues over the modified list.
	/// Unregistering clears every rule row whose output id equals this object's id.
	/// </summary>
	public static void kill(Base aPtr)
	{
		foreach (Base a in mRoot)
		{
			if (ReferenceEquals(a, aPtr))
			{
				mRoot.Remove(a);
				if (RouteManager.mRouteManager != null)
				{
					RouteManager.mRouteManager.unRegisterControlObject(a.getUId());
				}
				return;
			}
		}
	}
}

/********** lrout.c **********/

class RouteRow
{
	/// <summary>
	/// Receiver stays null until an object whose id equals mOut.mId is registered.
	/// </summary>
	public Base mReceiver;

	public ControlData mIn = new ControlData();

	public ControlData mOut = new ControlData();
}

public class RouteManager
{
	/// <summary>
	/// Capacity of the queue that holds INIT events until processInitEvents runs.
	/// </summary>
	const int MAX_INIT_EVENT = 20;

	int mRouteTableLenght;

	RouteRow[] mRouteTable;

	int mActInitControlData;

	ControlData[] mInitControlData;

	ControlData mSender;

	public RouteManager()
	{
		mInitControlData = new ControlData[MAX_INIT_EVENT];
		mRouteManager = this;
		mRouteTableLenght = 0;
		mRouteTable = null;
		mActInitControlData = 0;
	}

	public static RouteManager mRouteManager = null;

	/// <summary>
	/// Reads six ints per row from aTable: input id, event and value, then output id, event and
	/// value. aTable therefore needs at least aNum*6 entries; 3 rows read indices 0 through 17.
	/// </summary>
	public void loadRuleTableL(int aNum, int[] aTable)
	{
		int j = 0;
		mRouteTableLenght = aNum;

		mRouteTable = new RouteRow[mRouteTableLenght];

		for (int i = 0; i < mRouteTableLenght; i++)
		{
			mRouteTable[i] = new RouteRow();
			mRouteTable[i].mIn.mId = (ushort)aTable[j++];
			mRouteTable[i].mIn.mEvent = (ushort)aTable[j++];
			mRouteTable[i].mIn.mValue = aTable[j++];
			mRouteTable[i].mOut.mId = (ushort)aTable[j++];
			mRouteTable[i].mOut.mEvent = (ushort)aTable[j++];
			mRouteTable[i].mOut.mValue = aTable[j++];
			mRouteTable[i].mReceiver = null;
		}
	}

	public void removeRuleTableL()
	{
		mRouteTableLenght = 0;
		mRouteTable = null;
		mActInitControlData = 0;
	}

	/// <summary>
	/// Binds the object to every row whose output id matches, replacing any earlier receiver of
	/// those rows.
	/// </summary>
	public void registerControlObject(ushort aId, Base aObject)
	{
		for (int i = 0; i < mRouteTableLenght; i++)
		{
			if (mRouteTable[i].mOut.mId == aId)
			{
				mRouteTable[i].mReceiver = aObject;
			}
		}
	}

	public void unRegisterControlObject(ushort aId)
	{
		for (int i = 0; i < mRouteTableLenght; i++)
		{
			if (mRouteTable[i].mOut.mId == aId)
			{
				mRouteTable[i].mReceiver = null;
			}
		}
	}

	/// <summary>
	/// INIT events are queued rather than routed; once 20 are waiting, further INIT events are
	/// discarded. The reference is stored, so replay sees the object's contents at replay time.
	/// </summary>
	public void processEvent(ControlData aControlData)
	{
		if (aControlData.mEvent == (int)ControlEvent.INIT)
		{
			if (mActInitControlData < MAX_INIT_EVENT)
			{
				mInitControlData[mActInitControlData] = aControlData;
				mActInitControlData++;
			}
			else
			{
				// Too many internal events. Increase MAX_INIT_EVENT!
			}
			return;
		}

		doProcessEvent(aControlData);
	}

	/// <summary>
	/// Rows with the same input id must be adjacent: the first loop finds the first matching row,
	/// and the second loop stops at the first row with a different id.
	/// </summary>
	void doProcessEvent(ControlData aControlData)
	{
		int i = 0;

		if (mRouteTableLenght <= 0)
		{
			return;
		}

		while (mRouteTable[i].mIn.mId != aControlData.mId)
		{
			i++;
			if (i >= mRouteTableLenght)
			{
				return;
			}
		}

		while (mRouteTable[i].mIn.mId == aControlData.mId)
		{
			/* Handle Input ID-EVENT-VALUE */
			if ((mRouteTable[i].mIn.mEvent == aControlData.mEvent)
			        && (mRouteTable[i].mReceiver != null)) {
				/* Remember Sender */
				mSender = mRouteTable[i].mIn;

				// CHANGEDTO also needs the value to match; a row with input value 3 fires only
				// when the sender reports exactly 3.
				if (aControlData.mEvent == (int)ControlEvent.CHANGEDTO)
				{
					if (mRouteTable[i].mIn.mValue == aControlData.mValue)
					{
						// The receiver gets the row's own output record, not a copy.
						mRouteTable[i].mReceiver.receiveEvent(mRouteTable[i].mOut);
					}
				}
				else
				{
					mRouteTable[i].mReceiver.receiveEvent(mRouteTable[i].mOut);
				}

				// getSender only returns a row during the receiveEvent call it triggered; at any
				// other time it returns null.
				mSender = null;
			}
			i++;
			if (i >= mRouteTableLenght)
			{
				return;
			}
		}
	}

	/// <summary>
	/// Replays queued INIT events through the normal routing, then empties the queue.
	/// </summary>
	public void processInitEvents()
	{
		for (int i = 0; i < mActInitControlData; i++)
		{
			doProcessEvent(mInitControlData[i]);
		}
		mActInitControlData = 0;
	}

	public ControlData getSender()
	{
		return mSender;
	}
}

/********** sta.c **********/

public class StageTimer : Base
{
	/// <summary>
	/// Seconds left; a value at or below zero means the timer is idle.
	/// </summary>
	float mTimer;

	public StageTimer(ushort aId, ExecuteLayer aExecuteLayer, RenderLayer aRenderLayer)
	        : base(aId, aExecuteLayer, aRenderLayer)
	{
		mTimer = 0;
	}

	public override void receiveEvent(ControlData aControlData)
	{
		switch ((ControlEvent)aControlData.mEvent)
		{
		case ControlEvent.SET:
			setTimer(aControlData.mValue);
			break;
		case ControlEvent.KILL:
			Base.kill(this);
			break;
		case ControlEvent.ADDRND:
			// Adds a random delay of at least 0.1 on top of the remaining time, scaled by the
			// event value.
			mTimer += 0.1f + Game.fRnd() * aControlData.mValue;
			break;
		case ControlEvent.ADD:
			mTimer += aControlData.mValue;
			break;
		case ControlEvent.X:
			// Takes the value in sixtieths; a value of 120 sets the timer to 2.
			setTimer(aControlData.mValue / 60f);
			break;
		}
	}

	/// <summary>
	/// Counts down by the frame time and sends TRIGGER once, on the frame the timer crosses zero.
	/// </summary>
	public override void execute()
	{
		if (mTimer > 0)
		{
			mTimer -= Game.DT;
			if (mTimer <= 0)
			{
				setEvent(ControlEvent.TRIGGER);
				sendEvent(getControlData());
			}
		}
	}

	void setTimer(float aTime)
	{
		mTimer = aTime;
	}
}

public class StageCounter : Base
{
	int mCounter;

	bool mForceReset;

	public StageCounter(ushort aId, ExecuteLayer aExecuteLayer, RenderLayer aRenderLayer)
	        : base(aId, aExecuteLayer, aRenderLayer)
	{
		mCounter = 0;
		mForceReset = false;
	}

	/// <summary>
	/// Each change to the counter is announced as CHANGEDTO carrying the new count, so rules can
	/// react to specific values.
	/// </summary>
	public override void receiveEvent(ControlData aControlData)
	{
		switch ((ControlEvent)aControlData.mEvent)
		{
		case ControlEvent.SET:
			// Mathf.Round rounds halves to the even integer, so 2.5 sets 2 and 3.5 sets 4.
			setCounter((int)UnityEngine.Mathf.Round(aControlData.mValue));
			setEvent(ControlEvent.CHANGEDTO);
			setValue(mCounter);
			sendEvent(getControlData());
			break;
		case ControlEvent.KILL:
			Base.kill(this);
			break;
		case ControlEvent.ADD:
			mCounter += (int)UnityEngine.Mathf.Round(aControlData.mValue);
			setEvent(ControlEvent.CHANGEDTO);
			setValue(mCounter);
			sendEvent(getControlData());
			break;
		case ControlEvent.INCREASE:
			mCounter++;
			setEvent(ControlEvent.CHANGEDTO);
			setValue(mCounter);
			sendEvent(getControlData());
			break;
		// A counter already at zero ignores DECREASE. From 1 it first sends CHANGEDTO with 0 and
		// then TRIGGER.
		case ControlEvent.DECREASE:
			if (mCounter != 0)
			{
				setEvent(ControlEvent.CHANGEDTO);
				setValue(mCounter - 1);
				sendEvent(getControlData());
				if (--mCounter == 0)
				{
					setEvent(ControlEvent.TRIGGER);
					sendEvent(getControlData());
				}
			}
			break;
		}
	}

	void setCounter(int aValue)
	{
		mCounter = aValue;
	}
}

public class Scroller : InputDataCallback
{
	/// <summary>
	/// Set by inputDone when a touch ends as a tap; render then hit-tests it against the visible
	/// elements and clears it.
	/// </summary>
	static bool mCheckTouch = false;

	System.Collections.Generic.List<ScrollElement> mElements;

	int mCount;

	VectF mSize = new VectF();

	float mX0;
	float mX1;
	float mY;
	float mGapX;
	VectF mScrollSize = new VectF();

	bool mScrolling;
	/// <summary>
	/// 0 means no snapping, 1 means waiting for the fling to slow down, and 2 means pulling toward
	/// mLockX.
	/// </summary>
	int mNeedToFit;
	float mLockX;
	float mVX;
	int mActNdx;

	ScrollElement mRemoveIt;

	ScrollElement mInsertAfterThis;
	int mInsertCount;
	System.Collections.Generic.List<ScrollElement> mInsertElements;

	/// <summary>
	/// Frames left in which execute offers a special call to the elements.
	/// </summary>
	int mCallSpecial;

	bool mScrollHome;

	public Scroller(float aX0, float aX1, float aGapX, int aCount,
	                VectF aSize, float aY, System.Collections.Generic.List<ScrollElement> aElements)
	{
		mCount = aCount;
		mX0 = aX0;
		mX1 = aX1;
		mSize = aSize;
		mScrollSize.set(aSize);
		mY = aY;
		mGapX = aGapX;
		// The start position centres element 0 between mX0 and mX1.
		mBaseX = (mX0 + mX1) / 2 - mSize.mX / 2;
		mNeedToFit = 0;
		mElements = aElements;
		mScrolling = false;
		mVX = 0;
		mActNdx = 0;
	}

	static VectF mCheckPos = new VectF(0,0);

	/// <summary>
	/// Static left edge of element 0, shared by all Scroller instances.
	/// </summary>
	public static float mBaseX = -1e+08f;

	/// <summary>
	/// Runs when a touch this scroller claimed (flag 7) ends. A touch that moved less than 7 from
	/// its start counts as a tap; a move from (100,50) to (104,53) is 5.
	/// </summary>
	void InputDataCallback.inputDone(InputData aInputData)
	{
		if (aInputData.mUserFlag == 7)
		{
			Game.mGame.stopSFX(SFX.Huss);
			VectF vr  = new VectF(aInputData.mIStartPosX - aInputData.mIPosX, aInputData.mIStartPosY - aInputData.mIPosY);
			if (vr.getLen() < 7)
			{
				mCheckTouch = true;
				mCheckPos.set(aInputData.mIPosX, aInputData.mIPosY);
			}
		}
	}

	/// <summary>
	/// Finalizer that empties the element list and drops the reference to it.
	/// </summary>
	~Scroller()
	{
		for (int i = mElements.Count - 1; i >= 0; i--)
		{
			mElements.Remove(mElements[i]);
		}

		mElements = null;
	}

	/// <summary>
	/// Frame update in this order: pending remove, pending insert, home animation, special calls,
	/// touch tracking, momentum and bounds, snapping, and finally the index of the current element.
	/// </summary>
	public void execute()
	{
		if (mRemoveIt != null)
		{
			doRemove();
		}

		if (mInsertCount > 0)
		{
			doInsert();
		}

		// While returning home, mBaseX moves 40 per frame until it reaches -mSize.mX/2, and the
		// rest of the update is skipped.
		if (mScrollHome)
		{
			mBaseX += 40;
			if (mBaseX >= -mSize.mX / 2)
			{
				mBaseX = -mSize.mX / 2;
				mScrollHome = false;
			}
			else
			{
				return;
			}
		}

		// Stops at the first element whose special returns true, so at most one element reacts per
		// frame.
		if (mCallSpecial > 0)
		{
			mCallSpecial--;
			foreach (ScrollElement sc in mElements)
			{
				if (sc.special(this))
				{
					break;
				}
			}
		}

		// User flag 7 marks touches owned by this scroller. A claimed touch inside the vertical
		// band drags the list by its frame delta, and that delta becomes the fling velocity.
		if (mScrolling)
		{
			bool activescroll = false;
			for (int i = 0; i < 10; i++)
			{
				if ((Game.mGame.mInput[i].mState != TouchEvent.Cancel) && (Game.mGame.mInput[i].mUserFlag == 7))
				{
					if ((Game.mGame.mInput[i].mIPosY > mY)
					        && (Game.mGame.mInput[i].mIPosY < (mY + mScrollSize.mY))) {
						activescroll = true;
						float f = (Game.mGame.mInput[i].mIPosX - Game.mGame.mInput[i].mIPrevPosX);
						mVX = f;
						mBaseX += f;
					}
					else
					{
						// A claimed touch that leaves the band is set to 1, so it is neither
						// dragged nor claimed again.
						Game.mGame.mInput[i].mUserFlag = 1;
					}
				}
			}
			// With no claimed touch left in the band, dragging ends and snapping starts in state
			// 1.
			if (!activescroll)
			{
				mScrolling = false;
				mNeedToFit = 1;
			}
		}
		else
		{
			// Only free touches (flag 0) that lie inside the scroller's rectangle are claimed. The
			// scroller is set as the touch's end callback so that inputDone runs when it ends.
			for (int i = 0; i < 10; i++)
			{
				if ((Game.mGame.mInput[i].mState != TouchEvent.Cancel) && (Game.mGame.mInput[i].mUserFlag == 0))
				{
					if (((Game.mGame.mInput[i].mIPosY > mY)
					        && (Game.mGame.mInput[i].mIPosY < (mY + mScrollSize.mY))
					        && (Game.mGame.mInput[i].mIPosX > mX0) && (Game.mGame.mInput[i].mIPosX < mX1)))
					{
						Game.mGame.mInput[i].mUserFlag = 7;
						mScrolling = true;
						mNeedToFit = 0;
						Game.mGame.playSFX(SFX.Huss);
						Game.mGame.mInput[i].mUserEndCallback = this;
					}
				}
			}
		}

		// Bounce factor: hitting a limit reverses the velocity and keeps 35% of it.
		const float k = -0.35f;
		float max;

		if (mScrolling || (mVX != 0))
		{
			// After release the list coasts, and its speed drops by 10% per frame.
			if (!mScrolling)
			{
				mBaseX += mVX;
				mVX *= 0.9f;
			}

			// With mX0=0, mX1=800, width 200, gap 40 and 5 elements, mBaseX is clamped between
			// -940 and 580.
			max = mX1 - mSize.mX - mGapX / 2;
			if (mBaseX > max)
			{
				mBaseX = max;
				mVX *= k;
			}
			else
			{
				max = mX0 - (mCount - 1) * (mSize.mX + mGapX) + mGapX / 2;
				if (mBaseX < max)
				{
					mBaseX = max;
					mVX *= k;
				}
			}
		}

		if (mNeedToFit != 0)
		{
			if (mNeedToFit == 1)
			{
				// Snapping begins once the speed is under 1.2. The cast truncates toward zero:
				// mBaseX -300 gives (-300-400)/240 = -2.9, so index -2 and mLockX = -480+400-100 =
				// -180, which centres element 2.
				if (UnityEngine.Mathf.Abs(mVX) < 1.2f)
				{
					mNeedToFit++;
					int i = (int)((mBaseX - (mX0 + mX1) / 2) / (mSize.mX + mGapX));
					mLockX = i * (mSize.mX + mGapX);
					mLockX += (mX0 + mX1) / 2;
					mLockX -= mSize.mX / 2;
				}
			}
			else
			{
				float f;

				f = mLockX - mBaseX;

				// Spring toward mLockX: 15% of the gap is applied directly and 7% is added to the
				// damped velocity. The state remains 2 until a new drag or insert changes it.
				mBaseX += f * 0.15f;
				mVX += f * 0.07f;
				mVX *= 0.9f;
			}
		}
		// Rounds to the nearest slot; with a screen width of 800 and mBaseX -180, (400+180)/240 +
		// 0.5 = 2.9, so index 2.
		mActNdx = (int)(0.5f + (Game.mScreenX / 2 - mBaseX) / (mSize.mX + mGapX));
	}

	/// <summary>
	/// Elements sit at mBaseX plus index times (width + gap). Those wholly left of mX0 are skipped,
	/// and drawing stops at the first one that starts at or beyond mX1.
	/// </summary>
	public void render()
	{
		float x = mBaseX;
		for (int i = 0; i < mCount; i++)
		{
			if (x + mSize.mX > mX0)
			{
				if (x < mX1)
				{
					VectF v = new VectF(x, mY);
					if (mCheckTouch)
					{
						// A pending tap goes to the visible element under it, with the position
						// relative to that element's top-left corner; the flag is then cleared, so
						// only one element receives it.
						if ((mCheckPos.mY > mY) && (mCheckPos.mY < (mY + mSize.mY))
						        && (mCheckPos.mX > x) && (mCheckPos.mX < (x + mSize.mX)))
						{
							VectF vr = mCheckPos - v;
							mElements[i].touched(vr, this);
							mCheckTouch = false;
						}
					}
					mElements[i].render(v, this);
				}
				else
				{
					break;
				}
			}
			x += mSize.mX + mGapX;
		}
	}

	float getWidth()
	{
		return mSize.mX;
	}

	float getHeight()
	{
		return mSize.mY;
	}

	VectF getSize()
	{
		return new VectF(mSize);
	}

	int getActNdx()
	{
		return mActNdx;
	}

	void setBase(float aBase)
	{
		mBaseX = aBase;
		mScrolling = true;
	}

	/// <summary>
	/// Places element aNdx in the centre: for the example layout, index 2 gives 300 - 2*240 = -180.
	/// Setting mScrolling lets the next execute end the drag and snap.
	/// </summary>
	public void setBase(int aNdx)
	{
		mBaseX = (mX0 + mX1) / 2 - mSize.mX / 2 - (aNdx * (mSize.mX + mGapX));
		mScrolling = true;
	}

	void setScrollSizeY(float aY)
	{
		mScrollSize.mY = aY;
	}

	void removeItAsync(ScrollElement aElement)
	{
		mRemoveIt = aElement;
	}

	/// <summary>
	/// Applied on the next execute. The last element is never removed, and the request is cleared
	/// either way.
	/// </summary>
	void doRemove()
	{
		if (mCount > 1)
		{
			mElements.Remove(mRemoveIt);
			mCount = mElements.Count;
		}
		mRemoveIt = null;
	}

	/// <summary>
	/// Stored and applied on the next execute; aCount only needs to be positive, because the list
	/// passed in decides how many elements are inserted.
	/// </summary>
	void insertElementsAsync(ScrollElement aAfterThis, int aCount, System.Collections.Generic.List<ScrollElement> aElements)
	{
		mInsertAfterThis = aAfterThis;
		mInsertCount = aCount;
		mInsertElements = aElements;
	}

	/// <summary>
	/// Inserts the new elements right after the matching element and resets the position and
	/// snapping. If that element is not found, nothing is inserted, but the request is still
	/// cleared.
	/// </summary>
	void doInsert()
	{
		int i, j;
		if (mInsertCount > 0)
		{
			j = 0;
			for (i = 0; i < mCount; i++)
			{
				if (ReferenceEquals(mElements[i], mInsertAfterThis))
				{
					j = i + 1;
					mBaseX = -j * mSize.mX - mSize.mX / 2;
					mVX = 0;
					mNeedToFit = 1;
					foreach(ScrollElement sc in mInsertElements)
					{
						mElements.Insert(j++, sc);
					}
				}
			}
			mCount = mElements.Count;
		}
		mInsertAfterThis = null;
		mInsertCount = 0;
		mInsertElements = null;
	}

	/// <summary>
	/// Returns the last element of the given type, or null if there is none.
	/// </summary>
	ScrollElement getLastByType(int aType)
	{
		ScrollElement scrollelement = null;
		foreach (ScrollElement sc in mElements)
		{
			if (sc.getType() == aType)
			{
				scrollelement = sc;
			}
		}
		return scrollelement;
	}

	void callspecial(int aCount)
	{
		mCallSpecial = aCount;
	}

	/// <summary>
	/// Jumps to aFrom and then slides right by 40 per frame until the home position is reached.
	/// </summary>
	void ScrollHome(float aFrom)
	{
		mScrollHome = true;
		mBaseX = aFrom;
	}
}

/********** snd.c **********/
public class Sfx
{
	UnityEngine.GameObject mGameObject;
	UnityEngine.AudioClip[] mAudioClip;
	UnityEngine.AudioSource[] mAudioSource;

	public Sfx(UnityEngine.GameObject aGameObject)
	{
		mGameObject = aGameObject;

		mAudioClip = new UnityEngine.AudioClip[(int)SFX.Max];
		mAudioClip[0] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/aaaa", typeof(UnityEngine.AudioClip));
		mAudioClip[1] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/auuu", typeof(UnityEngine.AudioClip));
		mAudioClip[2] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/cheer",typeof(UnityEngine.AudioClip));
		mAudioClip[3] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/cheerB", typeof(UnityEngine.AudioClip));
		mAudioClip[4] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/huss1", typeof(UnityEngine.AudioClip));
		mAudioClip[5] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/laf1", typeof(UnityEngine.AudioClip));
		mAudioClip[6] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/squish", typeof(UnityEngine.AudioClip));
		mAudioClip[7] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/katt1", typeof(UnityEngine.AudioClip));
		mAudioClip[8] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/ready", typeof(UnityEngine.AudioClip));
		mAudioClip[9] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/down", typeof(UnityEngine.AudioClip));
		mAudioClip[10] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/move", typeof(UnityEngine.AudioClip));
		mAudioClip[12] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/splaf", typeof(UnityEngine.AudioClip));
		mAudioClip[13] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/on", typeof(UnityEngine.AudioClip));
		mAudioClip[15] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/spinin", typeof(UnityEngine.AudioClip));
		mAudioClip[17] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/spinout", typeof(UnityEngine.AudioClip));
		mAudioClip[11] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/sliding", typeof(UnityEngine.AudioClip));
		mAudioClip[16] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/spinloop", typeof(UnityEngine.AudioClip));
		mAudioClip[14] = (UnityEngine.AudioClip)UnityEngine.Resources.Load("sfx/title", typeof(UnityEngine.AudioClip));

		mAudioSource = new UnityEngine.AudioSource[(int)SFX.Max];

		// One AudioSource per SFX entry, each with its own clip, so different effects can play at
		// the same time. Slide, Title and Spin loop until stopped.
		for (int i = 0; i < (int)SFX.Max; i++)
		{
			mAudioSource[i] = (UnityEngine.AudioSource)mGameObject.AddComponent(typeof(UnityEngine.AudioSource));
			if ((i == (int)SFX.Slide) || (i == (int)SFX.Title) || (i == (int)SFX.Spin))
			{
				mAudioSource[i].loop = true;
			}
			mAudioSource[i].clip = mAudioClip[i];
		}
	}

	/// <summary>
	/// Play restarts the effect's own source, so a second call to the same effect cuts off the
	/// first.
	/// </summary>
	public void playSFX(SFX aSFX)
	{
		mAudioSource[(int)aSFX].Play();
	}

	public void setSFXVolume(int aSFX, float aVolume)
	{
		mAudioSource[aSFX].volume = aVolume;
	}

	public void stopSFX(int aSFX)
	{
		mAudioSource[aSFX].Stop();
	}
}

/********** spt.c **********/
public class FrameData
{
	/// <summary>
	/// Plain data record with no behaviour of its own.
	/// </summary>
	public float mU0;
	public float mV0;
	public float mU1;
	public float mV1;
	public float mWidth;
	public float mHeight;
	public float mOffsetX;
	public float mOffsetY;
};
