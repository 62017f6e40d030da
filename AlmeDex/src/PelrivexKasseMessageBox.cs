/*
 * Stores the settings for a dialog and shows it through frmShowMessageBox, returning the form's
 * DialogResult to the caller.
 */
using System;
using System.Windows.Forms;
namespace AlmeDex
{
    	public class PelrivexKasseMessageBox
	{
        	private System.Windows.Forms. MessageBox msgbox;
		private System.Windows.Forms. MessageBoxButtons m_button;
		private System.Windows.Forms. MessageBoxIcon m_icon;
		private System.Windows.Forms. MessageBoxOptions m_option;
		private String m_message;
		private String m_caption;
		private bool m_ohnecr;
		public PelrivexKasseMessageBox(String caption, String message, MessageBoxButtons button,MessageBoxIcon icon,MessageBoxOptions option)
		{
			m_caption = "Info";
			m_message = message;
			m_button = button;
			m_icon = icon;
			m_option = option;
			
		}
		public PelrivexKasseMessageBox(String caption,String message,MessageBoxButtons button,MessageBoxIcon icon,MessageBoxOptions option,bool withoutCR)
		{
			m_caption= "Info";
			m_message = message;
			m_button = button;
			m_icon = icon;
			m_option = option;	
			m_ohnecr = withoutCR;
		}
		public DialogResult ShowMessageBox()
		{
			// The withoutCR flag selects the form constructor that takes it. With the
			// five-argument constructor, the flag keeps its default of false.
			if(m_ohnecr)
			{
				frmShowMessageBox newMessage = new frmShowMessageBox(m_message,m_caption,m_button,m_ohnecr);
				// ShowDialog blocks until the form closes, and its result is returned unchanged.
				return newMessage.ShowDialog(); 
			}
			else
			{
				frmShowMessageBox newMessage = new frmShowMessageBox(m_message,m_caption,m_button);
				return newMessage.ShowDialog(); 
			}
		}
		
	}
}
