/*
 * Sizes and places the GUITexture on the same object every frame, picking one layout from the
 * value of tipoBoton and deriving each rectangle from the current Screen width and height. Update
 * runs the matching block, which computes width, height, x and y and passes each to a setter that
 * rewrites one field of pixelInset. Menu buttons scale with screen height. The level grid of
 * square cells and thinner strips scales with screen width and shares seven column positions
 * across its rows. Because the work repeats every frame, a change in resolution or orientation
 * takes effect on the next frame with no extra call.
 */
using UnityEngine;
[System.Serializable]
public class mainmenu_dizayn : MonoBehaviour {

	
	/// <summary>
	/// Chooses which layout block Update applies. As a public field on a MonoBehaviour, it is set
	/// in the Inspector. A value that matches none of the blocks leaves pixelInset as it was.
	/// </summary>
	public levelmy tipoBoton;

	/// <summary>
	/// Rect is a struct, so the inset is copied, one field is changed on the copy, and the copy is
	/// assigned back. Without that final assignment the change would be lost. The other three
	/// setters follow the same pattern. GetComponent returns null when no GUITexture is attached,
	/// and the property access then throws.
	/// </summary>
	void SetWidth (float deger){
		Rect inset=GetComponent<GUITexture>().pixelInset;
		inset.width=deger;
		GetComponent<GUITexture>().pixelInset=inset;
	}

	void SetHeight (float deger){
		Rect inset=GetComponent<GUITexture>().pixelInset;
		inset.height=deger;
		GetComponent<GUITexture>().pixelInset=inset;
	}

	void SetX (float deger){
		Rect inset=GetComponent<GUITexture>().pixelInset;
		inset.x=deger;
		GetComponent<GUITexture>().pixelInset=inset;
	}

	void SetY (float deger){
		Rect inset=GetComponent<GUITexture>().pixelInset;
		inset.y=deger;
		GetComponent<GUITexture>().pixelInset=inset;
	}

	/// <summary>
	/// Runs once per frame. The checks are separate ifs rather than else-ifs, so every comparison
	/// is evaluated each frame, but only the block that matches tipoBoton changes the inset.
	/// </summary>
	void  Update (){
	
	
	// Full-height panel anchored to the right edge. On a 1920 by 1080 screen the width is 1080 +
	// 1080/1.8 = 1680, the height is 1080 and y is 0.
	if(tipoBoton==levelmy.anasayfaekran){
		float giris=Screen.height+Screen.height/1.8f;
		SetWidth(giris);	
		int yuk=Screen.height;
		SetHeight(yuk);	
		// Reads the width back after SetWidth has written it, so this line must stay after that
		// call. With the example above, x = 1920 - 1680 = 240, which puts the right edge exactly
		// at the screen width.
		float x=Screen.width-GetComponent<GUITexture>().pixelInset.width;
		SetX(x);	
		int y=0;
		SetY(y);	
	}
	//////////////////////////////////////
	if(tipoBoton==levelmy.start){	
		// Start, free, more and exit share the same size and x and differ only in y, so they line
		// up in one column. At 1920 by 1080 the width is 1080/2.4 = 450, the height is 1080/8.42 ≈
		// 128.3, x is 1920/40 = 48 and y is 1080/1.4 ≈ 771.4.
		float giris=Screen.height/2.4f;
		SetWidth(giris);	
		float yuk=Screen.height/8.42f;
		SetHeight(yuk);	
		float x=Screen.width/40f;
		SetX(x);	
		float y=Screen.height/1.4f;
		SetY(y);	
	}
	/////////////////////////////////////
	if(tipoBoton==levelmy.policy){	
		// All values in this block are ints, so the divisions truncate. At height 1000 the width
		// is 200, and 1000/15 gives 66, not 66.7.
		int giris=Screen.height/5;
		SetWidth(giris);	
		int yuk=Screen.height/15;
		SetHeight(yuk);	
		int x=5;
		SetX(x);	
		// With height 1000, y = 1000 - 5 - 66 = 929. Adding the height of 66 ends five pixels
		// short of 1000, and x keeps the same five-pixel gap from zero.
		int y=Screen.height-5-Screen.height/15;
		SetY(y);	
	}
	/////////////////////////////////////
	if(tipoBoton==levelmy.free){	
		float giris=Screen.height/2.4f;
		SetWidth(giris);	
		float yuk=Screen.height/8.42f;
		SetHeight(yuk);	
		float x=Screen.width/40f;
		SetX(x);	
		// At height 1080, y = 1080/1.75 ≈ 617.1, a smaller y than the 771.4 used by start.
		float y=Screen.height/1.75f;
		SetY(y);	
	}
	//////////////////////////////////////
	if(tipoBoton==levelmy.more){	
		float giris=Screen.height/2.4f;
		SetWidth(giris);	
		float yuk=Screen.height/8.42f;
		SetHeight(yuk);	
		float x=Screen.width/40f;
		SetX(x);	
		// At height 1080, y = 1080/2.32 ≈ 465.5.
		float y=Screen.height/2.32f;
		SetY(y);	
	}
	////////////////////////////////////
	if(tipoBoton==levelmy.exit){	
		float giris=Screen.height/2.4f;
		SetWidth(giris);	
		float yuk=Screen.height/8.42f;
		SetHeight(yuk);	
		float x=Screen.width/40f;
		SetX(x);	
		// At height 1080, y = 1080/3.5 ≈ 308.6, the smallest y of the four column buttons.
		float y=Screen.height/3.5f;
		SetY(y);	
	}
	///////////////////////////////////////
	/////////////////////LEVEL///////////////
	///////////////////////////////////////
		if(tipoBoton==levelmy.l1){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		// The seven column offsets are Screen.width/2 minus width/1.8, /2.32, /3.2, /5.25 and
		// /14.5, then plus width/20.3 and /5.9. At width 1920 that gives about -106.7, 132.4, 360,
		// 594.3, 827.6, 1054.6 and 1285.4, so this first column starts left of zero.
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		// First cell row. At height 1080, y = 540 + 1080/1.9 ≈ 1108.4, which is larger than the
		// screen height itself.
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l2){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l3){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l4){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l5){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l6){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
			if(tipoBoton==levelmy.l7){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/5.9f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/1.9f;
		SetY(y);	
	}
	///////////////////////////////////////////////////
		if(tipoBoton==levelmy.y1){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y2){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y3){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y4){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y5){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y6){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
			if(tipoBoton==levelmy.y7){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/5.9f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/2.21f;
		SetY(y);	
	}
		///////////////////////////////////////////////////
		if(tipoBoton==levelmy.l8){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l9){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l10){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l11){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l12){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l13){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
			if(tipoBoton==levelmy.l14){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/5.9f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/3.7f;
		SetY(y);	
	}
		///////////////////////////////////////////////////
		if(tipoBoton==levelmy.y8){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y9){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y10){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y11){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y12){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y13){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
			if(tipoBoton==levelmy.y14){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/5.9f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/5f;
		SetY(y);	
	}
		///////////////////////////////////////////////////
		if(tipoBoton==levelmy.l15){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l16){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l17){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l18){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l19){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.l20){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
			// Fills the seventh column, x = Screen.width/2 + Screen.width/5.9, in the third cell
			// row alongside l15 to l20, at the same square size as the level cells.
			if(tipoBoton==levelmy.lsonraki){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/13f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/5.9f;
		SetX(x);	
		float y=Screen.height/2f+Screen.height/60f;
		SetY(y);	
	}
		///////////////////////////////////////////////////
		if(tipoBoton==levelmy.y15){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/1.8f;
		SetX(x);	
		// At height 1080, y = 540 - 1080/16.5 ≈ 474.5, about 83.5 less than the third cell row.
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y16){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/2.32f;
		SetX(x);	
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y17){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/3.2f;
		SetX(x);	
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y18){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/5.25f;
		SetX(x);	
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);	
	}
		if(tipoBoton==levelmy.y19){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f-Screen.width/14.5f;
		SetX(x);	
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);	
	}
		// Last grid entry, in the sixth column. This strip row has entries for six columns only,
		// so nothing is placed under lsonraki.
		if(tipoBoton==levelmy.y20){	
		float giris=Screen.width/13f;
		SetWidth(giris);	
		float yuk=Screen.width/35f;
		SetHeight(yuk);	
		float x=Screen.width/2f+Screen.width/20.3f;
		SetX(x);	
		float y=Screen.height/2f-Screen.height/16.5f;
		SetY(y);
	}	
	
}
}
