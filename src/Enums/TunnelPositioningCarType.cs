/*
 * Byte-backed codes with explicitly set values, so the order in which members are declared does
 * not determine their numbers.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums;

public enum TunnelPositioningCarType:byte
    {
        FSBTC = 3,
        ECTC = 5,
        KWTC = 7,
        C1 = 1,
        C2 = 2,
        C4 = 4,
        C6 = 6,
        C8 = 8,
    }
