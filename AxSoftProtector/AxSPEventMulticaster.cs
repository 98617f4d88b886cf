/*
 * Receives the TerminateHostApplication callback of the ISoftProtectorEvents interface and
 * forwards it to the owning AxSP as a .NET event.
 */
namespace AxSoftProtector
{
	public class AxSPEventMulticaster : SoftProtector.ISoftProtectorEvents
	{
		private AxSP parent;
		
		public AxSPEventMulticaster(AxSP parent) 
		{
			this.parent = parent;
		}
		

		public virtual void TerminateHostApplication()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnTerminateHostApplication(this.parent, e);
		}
	}
}
