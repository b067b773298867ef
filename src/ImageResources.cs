using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
internal sealed class ImageResources {
	internal static ResourceManager GetResourceManager() {
		if (object.ReferenceEquals(ImageResources.resourceMan, null)) {
			ResourceManager resourceManager = new ResourceManager(ResourceKeys.bw(396142948), typeof(ImageResources).Assembly);
			ImageResources.resourceMan = resourceManager;
		}
		return ImageResources.resourceMan;
	}

	internal static CultureInfo GetResourceCulture() {
		return ImageResources.resourceCulture;
	}

	internal static void SetResourceCulture(CultureInfo value) {
		ImageResources.resourceCulture = value;
	}

	internal static Bitmap GetBitmap1() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396142995), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap2() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143015), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap3() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143030), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap4() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143044), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap5() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143083), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap6() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143076), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap GetBitmap7() {
		object @object = ImageResources.GetResourceManager().GetObject(ResourceKeys.bw(396143113), ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap ih() {
		object @object = ImageResources.GetResourceManager().GetObject("ih", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap iz() {
		object @object = ImageResources.GetResourceManager().GetObject("iz", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap jd() {
		object @object = ImageResources.GetResourceManager().GetObject("jd", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap je() {
		object @object = ImageResources.GetResourceManager().GetObject("je", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kf() {
		object @object = ImageResources.GetResourceManager().GetObject("kf", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kg() {
		object @object = ImageResources.GetResourceManager().GetObject("kg", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kh() {
		object @object = ImageResources.GetResourceManager().GetObject("kh", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kn() {
		object @object = ImageResources.GetResourceManager().GetObject("kn", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap ko() {
		object @object = ImageResources.GetResourceManager().GetObject("ko", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kp() {
		object @object = ImageResources.GetResourceManager().GetObject("kp", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap kq() {
		object @object = ImageResources.GetResourceManager().GetObject("kq", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap li() {
		object @object = ImageResources.GetResourceManager().GetObject("li", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap ll() {
		object @object = ImageResources.GetResourceManager().GetObject("ll", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap lq() {
		object @object = ImageResources.GetResourceManager().GetObject("lq", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	internal static Bitmap ls() {
		object @object = ImageResources.GetResourceManager().GetObject("ls", ImageResources.resourceCulture);
		return (Bitmap)@object;
	}

	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;
}
