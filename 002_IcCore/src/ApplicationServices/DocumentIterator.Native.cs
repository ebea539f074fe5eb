using System;

namespace LanlaZa.ApplicationServices
{
	internal partial class DocumentIterator
	{
		internal unsafe DocumentIterator()
		{
			m_pDocService = IIcadDocMgmtService.Get();
			// A position of zero marks the end, so with no open drawings the iterator is done from
			// the start.
			m_CurrPosition = IIcadDocMgmtService.getFirstDocPosition(m_pDocService);
			// Stays before the first document, so the first MoveNext keeps this position instead
			// of stepping past it.
			mblnBeforeFirst = true;
		}

		private unsafe void step()
		{
			m_CurrPosition = IIcadDocMgmtService.getNextDocPosition(m_pDocService, m_CurrPosition);
		}

		private unsafe IntPtr document()
		{
			return (IntPtr)IIcadDocMgmtService.getDocAt(m_pDocService, m_CurrPosition);
		}
	}
}
