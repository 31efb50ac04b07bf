/*
 * Names three image plane kinds, numbered from zero in declaration order.
 */
namespace EXR
{
	public enum PlaneType
	{
		result = 0,
		preview0,
		position
	};
}
