/*
 * Event classes, handler delegates and the event multicaster that AxKDImage uses and no file held.
 * They follow AxTwainLib's pattern: the multicaster is the IKDImageEvents sink that CreateSink
 * connects to the control, and each call on it becomes an event object raised to the AxKDImage's
 * handlers through its RaiseOn methods.
 */
namespace AxKDImageEditor
{
	/// <summary>
	/// Carries the zoom value of one OnZoomChange call as a public field rather than a property.
	/// The multicaster builds a new object for each call, so a handler that keeps one holds a value
	/// that no later call changes.
	/// </summary>
	public class IKDImageEvents_OnZoomChangeEvent
	{
		public float zoom;

		/// <summary>
		/// Copies the argument into the field unchanged, with no range check, so whatever float the
		/// control reports reaches the handlers.
		/// </summary>
		public IKDImageEvents_OnZoomChangeEvent(float zoom)
		{
			this.zoom = zoom;
		}
	}

	/// <summary>
	/// Handlers take the sender first. The multicaster always passes its AxKDImage parent there,
	/// never itself.
	/// </summary>
	public delegate void IKDImageEvents_OnZoomChangeEventHandler(object sender, IKDImageEvents_OnZoomChangeEvent e);

	public class IKDImageEvents_OnSelectionChangeEvent
	{
		public int x1;
		public int y1;
		public int x2;
		public int y2;

		/// <summary>
		/// The four ints are stored in argument order x1, y1, x2, y2 with no reordering, so if a
		/// caller passes the right edge before the left, the fields keep that order.
		/// </summary>
		public IKDImageEvents_OnSelectionChangeEvent(int x1, int y1, int x2, int y2)
		{
			this.x1 = x1;
			this.y1 = y1;
			this.x2 = x2;
			this.y2 = y2;
		}
	}

	public delegate void IKDImageEvents_OnSelectionChangeEventHandler(object sender, IKDImageEvents_OnSelectionChangeEvent e);

	/// <summary>
	/// Unlike the down and up events, a move carries no button, only shift and the point.
	/// </summary>
	public class IKDImageEvents_OnImageMouseMoveEvent
	{
		public int shift;
		public int x;
		public int y;

		public IKDImageEvents_OnImageMouseMoveEvent(int shift, int x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void IKDImageEvents_OnImageMouseMoveEventHandler(object sender, IKDImageEvents_OnImageMouseMoveEvent e);

	public class IKDImageEvents_OnImageMouseDownEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;

		/// <summary>
		/// Fields are set in the same order as OnImageMouseDown's arguments, button first, and the
		/// up event below keeps the same layout.
		/// </summary>
		public IKDImageEvents_OnImageMouseDownEvent(int button, int shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void IKDImageEvents_OnImageMouseDownEventHandler(object sender, IKDImageEvents_OnImageMouseDownEvent e);

	public class IKDImageEvents_OnImageMouseUpEvent
	{
		public int button;
		public int shift;
		public int x;
		public int y;

		public IKDImageEvents_OnImageMouseUpEvent(int button, int shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void IKDImageEvents_OnImageMouseUpEventHandler(object sender, IKDImageEvents_OnImageMouseUpEvent e);

	public class IKDImageEvents_OnEditChangeEvent
	{
		/// <summary>
		/// The change type is KDImageEditor's TxChangeType, passed through as is.
		/// </summary>
		public KDImageEditor.TxChangeType changeType;

		public IKDImageEvents_OnEditChangeEvent(KDImageEditor.TxChangeType changeType)
		{
			this.changeType = changeType;
		}
	}

	public delegate void IKDImageEvents_OnEditChangeEventHandler(object sender, IKDImageEvents_OnEditChangeEvent e);

	public class IKDImageEvents_OnScannerPageAcquiredEvent
	{
		public int pageNumber;
		public int pagesRemain;

		/// <summary>
		/// Both counts are stored as given, with no check that relates one to the other.
		/// </summary>
		public IKDImageEvents_OnScannerPageAcquiredEvent(int pageNumber, int pagesRemain)
		{
			this.pageNumber = pageNumber;
			this.pagesRemain = pagesRemain;
		}
	}

	public delegate void IKDImageEvents_OnScannerPageAcquiredEventHandler(object sender, IKDImageEvents_OnScannerPageAcquiredEvent e);

	public class IKDImageEvents_OnPictureChangeEvent
	{
		public bool isPictureChanged;

		public IKDImageEvents_OnPictureChangeEvent(bool isPictureChanged)
		{
			this.isPictureChanged = isPictureChanged;
		}
	}

	public delegate void IKDImageEvents_OnPictureChangeEventHandler(object sender, IKDImageEvents_OnPictureChangeEvent e);

	public class IKDImageEvents_OnCustomMouseActionEvent
	{
		public int x1;
		public int y1;
		public int x2;
		public int y2;

		/// <summary>
		/// Has the same four-int shape as the selection event but is a separate type, so a handler
		/// for one cannot be attached to the other.
		/// </summary>
		public IKDImageEvents_OnCustomMouseActionEvent(int x1, int y1, int x2, int y2)
		{
			this.x1 = x1;
			this.y1 = y1;
			this.x2 = x2;
			this.y2 = y2;
		}
	}

	public delegate void IKDImageEvents_OnCustomMouseActionEventHandler(object sender, IKDImageEvents_OnCustomMouseActionEvent e);

	/// <summary>
	/// Keeps no state but its parent and carries nothing from one call to the next. Each method
	/// allocates one event object and passes the parent, not the multicaster, as sender, so
	/// handlers see the control they attached to.
	/// </summary>
	public class AxKDImageEventMulticaster : KDImageEditor.IKDImageEvents
	{
		/// <summary>
		/// Set once by the constructor and never changed. A null parent passes the constructor but
		/// makes the first event call throw NullReferenceException.
		/// </summary>
		private AxKDImage parent;

		public AxKDImageEventMulticaster(AxKDImage parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Methods are virtual, so a derived multicaster can override one event, and calling the
		/// base method still raises it on the parent.
		/// </summary>
		public virtual void OnZoomChange(float zoom)
		{
			IKDImageEvents_OnZoomChangeEvent e = new IKDImageEvents_OnZoomChangeEvent(zoom);
			parent.RaiseOnOnZoomChange(parent, e);
		}

		public virtual void OnSelectionChange(int x1, int y1, int x2, int y2)
		{
			IKDImageEvents_OnSelectionChangeEvent e = new IKDImageEvents_OnSelectionChangeEvent(x1, y1, x2, y2);
			parent.RaiseOnOnSelectionChange(parent, e);
		}

		public virtual void OnImageMouseMove(int shift, int x, int y)
		{
			IKDImageEvents_OnImageMouseMoveEvent e = new IKDImageEvents_OnImageMouseMoveEvent(shift, x, y);
			parent.RaiseOnOnImageMouseMove(parent, e);
		}

		public virtual void OnImageMouseDown(int button, int shift, int x, int y)
		{
			IKDImageEvents_OnImageMouseDownEvent e = new IKDImageEvents_OnImageMouseDownEvent(button, shift, x, y);
			parent.RaiseOnOnImageMouseDown(parent, e);
		}

		public virtual void OnImageMouseUp(int button, int shift, int x, int y)
		{
			IKDImageEvents_OnImageMouseUpEvent e = new IKDImageEvents_OnImageMouseUpEvent(button, shift, x, y);
			parent.RaiseOnOnImageMouseUp(parent, e);
		}

		public virtual void OnEditChange(KDImageEditor.TxChangeType changeType)
		{
			IKDImageEvents_OnEditChangeEvent e = new IKDImageEvents_OnEditChangeEvent(changeType);
			parent.RaiseOnOnEditChange(parent, e);
		}

		/// <summary>
		/// This event has no arguments, so a plain System.EventArgs is built instead of an event
		/// class.
		/// </summary>
		public virtual void OnMouseActionAutoChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnMouseActionAutoChange(parent, e);
		}

		public virtual void OnScannerPageAcquired(int pageNumber, int pagesRemain)
		{
			IKDImageEvents_OnScannerPageAcquiredEvent e = new IKDImageEvents_OnScannerPageAcquiredEvent(pageNumber, pagesRemain);
			parent.RaiseOnOnScannerPageAcquired(parent, e);
		}

		public virtual void OnPictureChange(bool isPictureChanged)
		{
			IKDImageEvents_OnPictureChangeEvent e = new IKDImageEvents_OnPictureChangeEvent(isPictureChanged);
			parent.RaiseOnOnPictureChange(parent, e);
		}

		/// <summary>
		/// Follows the same path as OnSelectionChange, but the coordinates go to the
		/// custom-mouse-action handlers.
		/// </summary>
		public virtual void OnCustomMouseAction(int x1, int y1, int x2, int y2)
		{
			IKDImageEvents_OnCustomMouseActionEvent e = new IKDImageEvents_OnCustomMouseActionEvent(x1, y1, x2, y2);
			parent.RaiseOnOnCustomMouseAction(parent, e);
		}
	}
}
