/*
 * Enumerations for path directions, tile kinds, tile colors and warp colors, each numbered from
 * zero.
 */
using UnityEngine;

public enum pathDirection{
	blank=0,left=1,right=2,top=3,bottom=4
};	

public enum tileType {
	start = 0,
	straight = 1,
	corner = 2,
	cross = 3,
	end = 4,
	gate = 5,
	warp = 6
}

public enum tileColor{
	basic=0,
	blue=1,
	purple=2
}

public enum warpColor{
	blue=0,
	orange=1,
	yellow=2
}
