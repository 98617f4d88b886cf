/*
 * Hosts a COM ActiveX scanning control on a Windows Forms surface through AxHost and passes its
 * properties, methods and events through to .NET code. AttachInterfaces stores the control's
 * interface in ocx, and every property and method forwards to ocx or throws
 * InvalidActiveXStateException while ocx is still null. CreateSink uses ocx to connect an
 * AxTwainEventMulticaster as the control's event sink, so it relies on ocx having been set first.
 * Callbacks from the control reach the multicaster, which wraps their three arguments in an event
 * object and calls the host's internal Raise methods, which fire the public events with the
 * AxTwain as sender.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxTwainLib
{
	/// <summary>
	/// Argument object for the ScanDone event; the constructor stores the control's three callback
	/// values exactly as received, with no range or validity checks.
	/// </summary>
	public class _DTwainEvents_ScanDoneEvent
	{
		public short eventType;
		public short status;
		public int hDIB;

		public _DTwainEvents_ScanDoneEvent(short eventType, short status, int hDIB)
		{
			this.eventType = eventType;
			this.status = status;
			this.hDIB = hDIB;
		}
	}

	/// <summary>
	/// Argument object for ScanEvent, filled from the control's Scan callback; it carries the same
	/// three fields as the ScanDone arguments.
	/// </summary>
	public class _DTwainEvents_ScanEvent
	{
		public short eventType;
		public short status;
		public int hDIB;

		public _DTwainEvents_ScanEvent(short eventType, short status, int hDIB)
		{
			this.eventType = eventType;
			this.status = status;
			this.hDIB = hDIB;
		}
	}
	
	/// <summary>
	/// Handler signatures for the two public events; sender is always the AxTwain instance, because
	/// the multicaster passes its parent as sender.
	/// </summary>
	public delegate void _DTwainEvents_ScanDoneEventHandler(object sender, _DTwainEvents_ScanDoneEvent e);	
	
	public delegate void _DTwainEvents_ScanEventHandler(object sender, _DTwainEvents_ScanEvent e);	
		
	/// <summary>
	/// ClsidAttribute names the COM class that AxHost creates, and DefaultEvent makes ScanEvent the
	/// event the designer opens by default; the GUID passed to the base constructor must match this
	/// CLSID.
	/// </summary>
	[DefaultEvent("ScanEvent"), AxHost.ClsidAttribute("{8db44bc0-2b38-11cf-9b59-00006e44aab2}"), 
		DesignTimeVisible(true)]
	public class AxTwain : AxHost
	{

		/// <summary>
		/// Stays null until AttachInterfaces casts the hosted object successfully; a failed cast is
		/// swallowed, so it can remain null and every member below then throws instead of reaching
		/// the control.
		/// </summary>
		private TwainLib._DTwain ocx = null;

		/// <summary>
		/// The sink that receives COM events, and the cookie that keeps its connection point alive
		/// so DetachSink can release it.
		/// </summary>
		private AxTwainEventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie;

		public event _DTwainEvents_ScanDoneEventHandler ScanDone;
		public event _DTwainEvents_ScanEventHandler ScanEvent;

		/// <summary>
		/// SetAboutBoxDelegate gives AxHost a way to show the control's about box; the delegate
		/// calls AboutBox, which throws if the control is not attached yet.
		/// </summary>
		public AxTwain() : base("8db44bc0-2b38-11cf-9b59-00006e44aab2")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Hidden serialization stops the designer from writing this value into generated code, so
		/// the value is read and set only at run time while the control is live; DispId must equal
		/// the control's dispatch id for this property, and every property below follows the same
		/// pattern.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual string AppName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AppName;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AppName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual short Brightness
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Brightness;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Brightness = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual short Contrast
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Contrast;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Contrast = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual short MaxPages
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxPages", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxPages;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxPages", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxPages = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual TwainLib.enumPixelType PixelType
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PixelType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PixelType;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PixelType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PixelType = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual short Resolution
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Resolution;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Resolution = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual float ScanLeft
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScanLeft;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScanLeft = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual float ScanTop
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScanTop;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScanTop = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual float ScanRight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScanRight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanRight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScanRight = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual float ScanBottom
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScanBottom;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScanBottom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScanBottom = value;
			}
		}



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual bool UseADF
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseADF", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseADF;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseADF", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseADF = value;
			}
		}


		/// <summary>
		/// DispId values do not follow declaration order here (16 comes before 12); each one is
		/// tied to the control's own member, not to its position in this class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
		public virtual short SourceCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SourceCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SourceCount;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SourceCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SourceCount = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual string Device
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Device;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Device = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual bool UseDuplex
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseDuplex", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseDuplex;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseDuplex", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseDuplex = value;
			}
		}



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
		public virtual string DebugLogFile
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DebugLogFile", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DebugLogFile;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DebugLogFile", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DebugLogFile = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
		public virtual TwainLib.enumTransferMode TransferMode
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TransferMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TransferMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TransferMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TransferMode = value;
			}
		}

		/// <summary>
		/// Also reached from AxHost through the delegate set in the constructor, so the about box
		/// needs an attached control like any other call.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// The flag goes to the control unchanged; this method returns nothing, and the only
		/// feedback channels shown in this class are ScanEvent and ScanDone.
		/// </summary>
		public virtual void Scan(bool bShowUI)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Scan", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Scan(bShowUI);
		}

		/// <summary>
		/// The index is passed on without a bounds check against SourceCount; what happens for an
		/// index out of range is left to the control.
		/// </summary>
		public virtual string get_Sources(short nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Sources", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_Sources(nIndex);
		}

		public virtual void SelectScanner()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectScanner", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SelectScanner();
		}

		// sink event handlers 
		protected override void CreateSink()
		{ 
			// Create an instance of the event multicaster
			try
			{
				// Any exception here, such as ocx still being null, is discarded, leaving the
				// events silent; if the multicaster is created but the cookie is not, cookie stays
				// null.
				eventMulticaster = new AxTwainEventMulticaster(this);
				// Create a connection point to listen for events fired from the control.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TwainLib._DTwainEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A null cookie or a failed disconnect raises an exception that the catch discards, so
		/// teardown never fails even when CreateSink did not connect.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the hosted COM object and the cast exposes its typed interface; if the
		/// cast throws, ocx keeps its previous value, null on first attach.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (TwainLib._DTwain)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}


	   /// <summary>
	   /// The null check is needed because the event field is null when no handler is subscribed;
	   /// calling it directly then would throw.
	   /// </summary>
	   internal void RaiseOnScanDone(object sender, _DTwainEvents_ScanDoneEvent e)
		{
			if (ScanDone != null)
				ScanDone(sender, e);
		}

		/// <summary>
		/// Same pattern as RaiseOnScanDone; internal so that only the multicaster in this assembly
		/// can fire the public event.
		/// </summary>
		internal void RaiseOnScanEvent(object sender, _DTwainEvents_ScanEvent e)
		{
			if (ScanEvent != null)
				ScanEvent(sender, e);
		}
	};

	/// <summary>
	/// Implements the control's event interface so the connection point can call it; it holds no
	/// state except the host it forwards to.
	/// </summary>
	public class AxTwainEventMulticaster : TwainLib._DTwainEvents
	{
		private AxTwain parent;

		public AxTwainEventMulticaster(AxTwain parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Builds a fresh argument object for each callback and forwards it with the host, not the
		/// multicaster, as sender.
		/// </summary>
		public virtual void ScanDone(short eventType, short status, int hDIB)
		{
			_DTwainEvents_ScanDoneEvent e = new _DTwainEvents_ScanDoneEvent(eventType, status, hDIB);
			parent.RaiseOnScanDone(parent, e);
		}

		/// <summary>
		/// The control's callback is named Scan, but it is surfaced as the ScanEvent event, since
		/// AxTwain already has a Scan method.
		/// </summary>
		public virtual void Scan(short eventType, short status, int hDIB)
		{
			_DTwainEvents_ScanEvent e = new _DTwainEvents_ScanEvent(eventType, status, hDIB);
			parent.RaiseOnScanEvent(parent, e);
		}
	}
};
