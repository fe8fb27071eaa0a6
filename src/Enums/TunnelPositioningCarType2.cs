/*
 * A second byte-backed code set whose values skip 4 and 6 to 10, jumping from 5 to 11.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums;

public enum TunnelPositioningCarType2:byte
{
    GJTC=1,
		DBZYJ=2,
		SPJXS=3,
		ECTC=5,
		JQ1=11,
		JQ2=12,
		JQ3=13,
		JQ4=14
}
