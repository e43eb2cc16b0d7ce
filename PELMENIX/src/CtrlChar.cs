/*
 * Gives three ASCII control codes their byte values.
 */
namespace PELMENIX
{
	public enum CtrlChar : byte
	{
		STX=2,
		ETX=3,
		ETB=23
	}
}
