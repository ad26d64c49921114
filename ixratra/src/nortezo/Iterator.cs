/*
 * Wraps a native iterator handle. Next, HasNext and op_Assign call native functions through
 * mp_impl, and Dispose or the finalizer releases the handle once. Each native call's status is
 * passed to PDFNetException.REX.
 */
using System;

namespace ixratra.nortezo {
	
/// <summary> Iterators provide <c>in place</c> access to the items in a collection.
/// 
/// 
/// </summary>
public abstract class Iterator<T> : IDisposable
{  
	~Iterator()
    {
        Dispose(false);
    }

    public void Dispose()
    {
		Dispose(true);
        System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Zeroing the handle after Destroy makes any repeated disposal a no-op. The disposing flag
	/// does not change what runs.
	/// </summary>
	protected virtual void Dispose(bool disposing)											
	{																				
		if (mp_impl != System.IntPtr.Zero)	 						
		{ 																			
			this.Destroy();
			mp_impl = System.IntPtr.Zero;											
		}																			
	}									

	public abstract T Current();

	//---------------------------------------------------------------------------------
	// Helper structures
	//---------------------------------------------------------------------------------
	internal System.IntPtr mp_impl = System.IntPtr.Zero;

	internal Iterator() { mp_impl = System.IntPtr.Zero; }

	internal Iterator(System.IntPtr impl) { mp_impl = impl; }					

	internal void Destroy()													
	{		
		pdftron.Common.PDFNetException.REX(pdftron.PDFNetPINVOKE.NORTEZO_IteratorDestroy(mp_impl));
	}

	public void Next()													
	{																						  
		// A disposed or empty iterator throws here instead of passing a zero handle to native
		// code.
		if (this.mp_impl == System.IntPtr.Zero) throw new pdftron.Common.PDFNetException();		  
		pdftron.Common.PDFNetException.REX(pdftron.PDFNetPINVOKE.NORTEZO_IteratorNext(mp_impl)); 								  
	} 																						  

	public bool HasNext()													
	{																						  
		if (this.mp_impl == System.IntPtr.Zero) throw new pdftron.Common.PDFNetException();		  
		bool ret_val = false;											  
		// ret_val starts false and is filled in by reference.
		pdftron.Common.PDFNetException.REX(pdftron.PDFNetPINVOKE.NORTEZO_IteratorHasNext(mp_impl, ref ret_val)); 							
		return ret_val;														  
	}

	//---------------------------------------------------------------------------------
	// Operators
	//---------------------------------------------------------------------------------
	public Iterator<T> op_Assign(Iterator<T> other)								
	{																			
		// The native call receives other's handle and may replace this iterator's mp_impl through
		// the ref parameter. Returning this allows chained calls.
		pdftron.Common.PDFNetException.REX(pdftron.PDFNetPINVOKE.NORTEZO_IteratorAssign(other.mp_impl, ref mp_impl));
		
		return this;															
	}
}//class Iterator

}// namespace ixratra.nortezo
