using System.Runtime.InteropServices;
using CtlEditorLib;

namespace AxCtlEditorLib {
/// <summary>
/// COM sees no generated class interface here, only the implemented event interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxCtlEditorEventMulticaster : _DCtlEditorEvents {
	/// <summary>
	/// The owning control, set once by the constructor.
	/// </summary>
	AxCtlEditor parent;

	public AxCtlEditorEventMulticaster(AxCtlEditor parent) {
		this.parent = parent;
	}
}

}
