namespace DeliciousToEvernote.My
{
	//
	//* Les formulaires par défaut, comme My.Forms en Visual Basic
	//
	internal static class MyProject
	{
		internal static class Forms
		{
			private static Apropos m_Apropos;

			// L'instance par défaut est créée au premier appel, et de nouveau après Dispose
			public static Apropos Apropos
			{
				get
				{
					if (m_Apropos == null || m_Apropos.IsDisposed)
					{
						m_Apropos = new Apropos();
					}
					return m_Apropos;
				}
			}
		}
	}
}
