// Stand-in for Android namespaces that src/ names in using directives but takes no type from.
namespace Android.Graphics {
	public static class NamespaceMarker {}
}

namespace Android.Widget {
	public static class NamespaceMarker {}
}

namespace Android.Content.PM {
	public static class NamespaceMarker {}
}
