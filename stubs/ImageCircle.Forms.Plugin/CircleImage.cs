// Stand-in for the ImageCircle plugin's CircleImage control. The real plugin's platform
// renderers clip the image to a circle; here it is a plain Image, which is all the XAML uses.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
    }
}
