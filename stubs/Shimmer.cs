// Stand-ins for the managed types bound from Facebook's Shimmer library for Java, which needs an
// Android device: only the types that the type table names, with no members, as nothing calls them.
namespace Facebook.Shimmer {
	public class BuildConfig {
	}

	public class Shimmer {
		public class AlphaHighlightBuilder {
		}

		public class Builder {
		}

		public class ColorHighlightBuilder {
		}
	}

	public class ShimmerDrawable {
	}

	public class ShimmerFrameLayout {
	}
}
