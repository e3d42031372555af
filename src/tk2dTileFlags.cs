/*
 * The flags occupy bits 24 to 26 and can be combined.
 */
using System;

[Flags]
public enum tk2dTileFlags {
	None = 0x0,
	FlipX = 0x01000000, // 1 << 24
	FlipY = 0x02000000, // 1 << 25
	Rot90 = 0x04000000, // 1 << 26
}
