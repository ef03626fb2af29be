// Stand-in for the ActiveX container, System.Windows.Forms.AxHost, compiled into the library in place of
// Mono's, which has no ActiveX support. It is not the framework's own code: there is no COM here, so
// the component is the loaded class whose [Guid] is the CLSID, created and docked as a child control.
using System;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
	public abstract class AxHost : Control
	{
		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
			}
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base(string.Format("Invalid ActiveX state: {0} of {1} before the control is attached.", kind, name))
			{
			}
		}

		/// <summary>
		/// Connects the sink to the source's event interface, as an Advise on its connection point
		/// would, and holds it until Disconnect.
		/// </summary>
		public class ConnectionPointCookie
		{
			private object sink;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				if (!eventInterface.IsInstanceOfType(sink))
					throw new InvalidCastException("The sink does not implement " + eventInterface.Name + " of the source.");
				this.sink = sink;
			}

			public object Sink
			{
				get { return sink; }
			}

			public void Disconnect()
			{
				sink = null;
			}
		}

		protected delegate void AboutBoxDelegate();

		private Guid clsid;
		private object instance;
		private AboutBoxDelegate aboutBoxDelegate;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		protected void SetAboutBoxDelegate(AboutBoxDelegate d)
		{
			aboutBoxDelegate = d;
		}

		public void ShowAboutBox()
		{
			if (aboutBoxDelegate != null)
				aboutBoxDelegate();
		}

		public object GetOcx()
		{
			return instance;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (instance == null)
			{
				instance = Activator.CreateInstance(FindClass(clsid));
				Control control = instance as Control;
				if (control != null)
				{
					control.Dock = DockStyle.Fill;
					Controls.Add(control);
				}
				AttachInterfaces();
			}
			CreateSink();
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			DetachSink();
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Looks the CLSID up among the loaded classes, as COM would look it up in the registry.
		/// </summary>
		private static Type FindClass(Guid clsid)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (System.Reflection.ReflectionTypeLoadException ex)
				{
					types = ex.Types;
				}
				foreach (Type type in types)
				{
					if (type != null && type.IsClass && !type.IsAbstract && type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
						return type;
				}
			}
			throw new COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
		}
	}
}
