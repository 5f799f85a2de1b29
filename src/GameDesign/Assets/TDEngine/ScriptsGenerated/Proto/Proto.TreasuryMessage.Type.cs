/*
 * Treasury message kinds, numbered 1 through 6, with no member for zero.
 */
using System;

public partial class Proto {
	public partial class TreasuryMessage {
		public enum Type {
			monster = 1,
			item = 2,
			dungeon = 3,
			dungeon_door = 4,
			quest = 5,
			effect = 6,
		};
	}
}
