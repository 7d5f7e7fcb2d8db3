/*
 * Declares two public enums for mouse states and image save formats, each numbered from zero.
 */
namespace Altetro
{
	#region Dependent types
	public enum MouseState { Enter, Leave, Down, Up }
	public enum SaveImageAs { Jpeg, IndexedImage, GrayImage, BWImage }
	#endregion
}
