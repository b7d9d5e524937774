/*
 * Turns a held on-screen button into a magnetometer readout. Update reads the compass's raw vector
 * every frame and takes its length. While the button is held, it tints three ring objects by that
 * value, maps it to a shown number, and writes a padded string to the shared Ciferblat.ciferblat
 * field. It also moves the cifer object to a matching x position. The mouse handlers switch
 * between pressed and released looks and set held, which gates the tinting and the readout. They
 * also toggle MKrygAnim.rotating, and OnMouseUp clears the readout.
 */
using UnityEngine;

public class ButStart : MonoBehaviour {
	
	public Texture2D tex1;
	public Texture2D tex2;
	public GameObject cifer;
	public GameObject butstart;
	public GameObject kryg1;
	public GameObject kryg2;
	public GameObject kryg3;
	/// <summary>
	/// True only between an accepted OnMouseDown and the next OnMouseUp or OnMouseExit; the ring
	/// tint and the readout depend on it.
	/// </summary>
	private bool held;
	private float x;
	private float y;
	private float z;
	/// <summary>
	/// Length of the compass raw vector, recomputed each frame; every comparison below uses its
	/// truncated int value, so 39.9 counts as 39.
	/// </summary>
	private float tesla;
	/// <summary>
	/// Last mapped value to show; it is kept across frames, so a reading that matches no mapping
	/// branch leaves the previous number in place.
	/// </summary>
	private int teslaInt;
	private int strlen;
	private float width;
	/// <summary>
	/// Countdown in seconds driving the chislo/chislo1 cycle in Update; it is reset to 2 once it
	/// reaches -0.2.
	/// </summary>
	public float taim=2f;
	private int chislo;
	private int chislo1;
	
	/// <summary>
	/// Shows the released texture and sizes the butstart object by screen width; the mouse handlers
	/// repeat the same width table on this object's own transform.
	/// </summary>
	void Start () 
	{
		this.guiTexture.texture = this.tex1;
		width=Screen.width;
		// Exact width matches; any width not listed falls to the last branch, which gives the same
		// scale as 320 or 640.
		if(width==320 | width==640)
		{
			this.butstart.transform.localScale=new Vector3(.24f,.15f,1f);
		}
		else 
			if(width==480)
			{
				this.butstart.transform.localScale=new Vector3(.24f,.14f,1f);
			}
			else if(width==720 | width==1080)
			{
				this.butstart.transform.localScale=new Vector3(.25f,.14f,1f);
			}
			else{
				this.butstart.transform.localScale=new Vector3(.24f,.15f,1f);
			}
	}
	
	void Update () 
	{
		taim-=Time.deltaTime;
		// Every threshold is tested in turn and each is lower than the one before, so the last
		// true branch wins: with taim at 0.5, the 0.6 branch is the last to match, giving 142 and
		// 13.
		if(taim<=2f)
		{
			chislo=130;
			chislo1=9;
		}
		if(taim<=1.8f)
		{
			chislo=133;
			chislo1=11;
		}
		if(taim<=1.6f)
		{
			chislo=137;
			chislo1=7;
		}
		if(taim<=1.4f)
		{
			chislo=140;
			chislo1=5;
		}
		if(taim<=1.2f)
		{
			chislo=138;
			chislo1=12;
		}
		if(taim<=1f)
		{
			chislo=132;
			chislo1=16;
		}
		if(taim<=0.8f)
		{
			chislo=136;
			chislo1=19;
		}
		if(taim<=0.6f)
		{
			chislo=142;
			chislo1=13;
			
		}
		if(taim<=0.4f)
		{
			chislo=145;
			chislo1=8;
		}
		if(taim<=0.2f)
		{
			chislo=141;
			chislo1=14;
		}
		if(taim<=0f)
		{
			chislo=134;
			chislo1=6;
		}
		if(taim<=-0.2f)
		{
			chislo=131;
			chislo1=10;
			// Restarts the cycle, so one full pass lasts about 2.2 seconds of frame time.
			taim=2f;
		}
		// Set every frame before the raw vector is read, so compass reads keep working without any
		// setup in Start.
		Input.compass.enabled=true;
		
		this.x=Input.compass.rawVector.x;
		this.y=Input.compass.rawVector.y;
		this.z=Input.compass.rawVector.z;
		// Euclidean length sqrt(x²+y²+z²) of the field vector; for (30, 40, 0) this gives 50.
		this.tesla = Mathf.Sqrt((this.x * this.x) + (this.y * this.y) + (this.z * this.z));
		
		// The three rings share one hue with alphas 0.5, 0.3 and 0.1: green below 40, red for
		// 61–99 or above 150, and grey otherwise or when not held. Readings of 40–60 and 100–150
		// fall through to grey.
		if(((int)this.tesla<40)&this.held) {
			this.kryg1.guiTexture.color=new Color(0,1,0,0.5f);
			this.kryg2.guiTexture.color=new Color(0,1,0,0.3f);
			this.kryg3.guiTexture.color=new Color(0,1,0,0.1f);
		}
		else 
			if(((int)this.tesla>60)&((int)this.tesla<100)&this.held) {
				this.kryg1.guiTexture.color=new Color(1,0,0,0.5f);
				this.kryg2.guiTexture.color=new Color(1,0,0,0.3f);
				this.kryg3.guiTexture.color=new Color(1,0,0,0.1f);
			}
			else if(((int)tesla>150)&this.held) {
				
				kryg1.guiTexture.color=new Color(1,0,0,0.5f);
				kryg2.guiTexture.color=new Color(1,0,0,0.3f);
				kryg3.guiTexture.color=new Color(1,0,0,0.1f);
			}
			else {
				kryg1.guiTexture.color=new Color(.5f,.5f,.5f,0.5f);
				kryg2.guiTexture.color=new Color(.5f,.5f,.5f,0.3f);
				kryg3.guiTexture.color=new Color(.5f,.5f,.5f,0.1f);
			}
		// Bands for the shown number: 0–30 shows the reading plus 80, 61–100 shows the reading
		// plus 30, and above 100 shows the reading itself. For example, 12 shows 92 and 75 shows
		// 105. Readings of 31–60 set nothing here.
		if((int)this.tesla<=30)
		{
			if((int)this.tesla==0)
			{
				this.teslaInt=80;
			}
			if((int)this.tesla==1)
			{
				this.teslaInt=81;
			}
			if((int)this.tesla==2)
			{
				this.teslaInt=82;
			}
			if((int)this.tesla==3)
			{
				this.teslaInt=83;
			}
			if((int)this.tesla==4)
			{
				this.teslaInt=84;
			}
			if((int)this.tesla==5)
			{
				this.teslaInt=85;
			}
			if((int)this.tesla==6)
			{
				this.teslaInt=86;
			}
			if((int)this.tesla==7)
			{
				this.teslaInt=87;
			}
			if((int)this.tesla==8)
			{
				this.teslaInt=88;
			}
			if((int)this.tesla==9)
			{
				this.teslaInt=89;
			}
			if((int)this.tesla==10)
			{
				this.teslaInt=90;
			}
			if((int)this.tesla==11)
			{
				this.teslaInt=91;
			}
			if((int)this.tesla==12)
			{
				this.teslaInt=92;
			}
			if((int)this.tesla==13)
			{
				this.teslaInt=93;
			}
			if((int)this.tesla==14)
			{
				this.teslaInt=94;
			}
			if((int)this.tesla==15)
			{
				this.teslaInt=95;
			}
			if((int)this.tesla==16)
			{
				this.teslaInt=96;
			}
			if((int)this.tesla==17)
			{
				this.teslaInt=97;
			}
			if((int)this.tesla==18)
			{
				this.teslaInt=98;
			}
			if((int)this.tesla==19)
			{
				this.teslaInt=99;
			}
			if((int)this.tesla==20)
			{
				this.teslaInt=100;
			}
			if((int)this.tesla==21)
			{
				this.teslaInt=101;
			}
			if((int)this.tesla==22)
			{
				this.teslaInt=102;
			}
			if((int)this.tesla==23)
			{
				this.teslaInt=103;
			}
			if((int)this.tesla==24)
			{
				this.teslaInt=104;
			}
			if((int)this.tesla==25)
			{
				this.teslaInt=105;
			}
			if((int)this.tesla==26)
			{
				this.teslaInt=106;
			}
			if((int)this.tesla==27)
			{
				this.teslaInt=107;
			}
			if((int)this.tesla==28)
			{
				this.teslaInt=108;
			}
			if((int)this.tesla==29)
			{
				this.teslaInt=109;
			}
			if((int)this.tesla==30)
			{
				this.teslaInt=110;
			}
		}
		else if((int)this.tesla>60&((int)this.tesla<=100))
		{
			if((int)this.tesla==61)
			{
				this.teslaInt=91;
			}
			if((int)this.tesla==62)
			{
				this.teslaInt=92;
			}
			if((int)this.tesla==63)
			{
				this.teslaInt=93;
			}
			if((int)this.tesla==64)
			{
				this.teslaInt=94;
			}
			if((int)this.tesla==65)
			{
				this.teslaInt=95;
			}
			if((int)this.tesla==66)
			{
				this.teslaInt=96;
			}
			if((int)this.tesla==67)
			{
				this.teslaInt=97;
			}
			if((int)this.tesla==68)
			{
				this.teslaInt=98;
			}
			if((int)this.tesla==69)
			{
				this.teslaInt=99;
			}
			if((int)this.tesla==70)
			{
				this.teslaInt=100;
			}
			if((int)this.tesla==71)
			{
				this.teslaInt=101;
			}
			if((int)this.tesla==72)
			{
				this.teslaInt=102;
			}
			if((int)this.tesla==73)
			{
				this.teslaInt=103;
			}
			if((int)this.tesla==74)
			{
				this.teslaInt=104;
			}
			if((int)this.tesla==75)
			{
				this.teslaInt=105;
			}
			if((int)this.tesla==76)
			{
				this.teslaInt=106;
			}
			if((int)this.tesla==77)
			{
				this.teslaInt=107;
			}
			if((int)this.tesla==78)
			{
				this.teslaInt=108;
			}
			if((int)this.tesla==79)
			{
				this.teslaInt=109;
			}
			if((int)this.tesla==80)
			{
				this.teslaInt=110;
			}
			if((int)this.tesla==81)
			{
				this.teslaInt=111;
			}
			if((int)this.tesla==82)
			{
				this.teslaInt=112;
			}
			if((int)this.tesla==83)
			{
				this.teslaInt=113;
			}
			if((int)this.tesla==84)
			{
				this.teslaInt=114;
			}
			if((int)this.tesla==85)
			{
				this.teslaInt=115;
			}
			if((int)this.tesla==86)
			{
				this.teslaInt=116;
			}
			if((int)this.tesla==87)
			{
				this.teslaInt=117;
			}
			if((int)this.tesla==88)
			{
				this.teslaInt=118;
			}
			if((int)this.tesla==89)
			{
				this.teslaInt=119;
			}
			if((int)this.tesla==90)
			{
				this.teslaInt=120;
			}
			if((int)this.tesla==91)
			{
				this.teslaInt=121;
			}
			if((int)this.tesla==92)
			{
				this.teslaInt=122;
			}
			if((int)this.tesla==93)
			{
				this.teslaInt=123;
			}
			if((int)this.tesla==94)
			{
				this.teslaInt=124;
			}
			if((int)this.tesla==95)
			{
				this.teslaInt=125;
			}
			if((int)this.tesla==96)
			{
				this.teslaInt=126;
			}
			if((int)this.tesla==97)
			{
				this.teslaInt=127;
			}
			if((int)this.tesla==98)
			{
				this.teslaInt=128;
			}
			if((int)this.tesla==99)
			{
				this.teslaInt=129;
			}
			if((int)this.tesla==100)
			{
				this.teslaInt=130;
			}
		}
		else if((int)this.tesla>100)
		{
			// Truncation toward zero, so 123.9 shows 123.
			this.teslaInt=(int)(this.tesla);
		}
		
		// Digit count of the shown number, used below to pick padding and position.
		this.strlen=teslaInt.ToString().Length;
		
		// The readout is only written while held and while neither ButMark.butMark nor
		// ButModel.butModel equals a single space; otherwise Ciferblat.ciferblat keeps its last
		// value.
		if(ButMark.butMark!=" " && ButModel.butModel!=" " && held) {
			// Uses the raw reading, not the shown number, so readings of 31–69 show dashes even
			// though 61–69 did get a mapped value.
			if((int)this.tesla>30 & (int)this.tesla<70)
			{
				Ciferblat.ciferblat="  --";
				this.cifer.transform.position = new Vector3(.425f,.742f,4f);	
			}
			else 
				if(this.strlen==1 && this.teslaInt==1)
				{
					// Single digits are right-padded into the field, and a lone 1 gets one more
					// leading space than other digits.
					Ciferblat.ciferblat="     "+this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.428f,.742f,4f);	
				}
				else if(this.strlen==1 && this.teslaInt!=1)
				{
					Ciferblat.ciferblat="    "+this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.426f,.742f,4f);	
				}
				else if(this.strlen==2 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)=="1")
				{
					// In the two-digit cases, a space goes between two digits when the second one
					// is 1, and a leading 1 gets an extra pad space. For example, 11 becomes "   1
					// 1", 15 becomes "   15", 21 becomes "  2 1" and 92 becomes "  92".
					Ciferblat.ciferblat="   "+this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1);
					this.cifer.transform.position = new Vector3(.42f,.742f,4f);	
				}
			
				else if(this.strlen==2 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)!="1")
				{
					Ciferblat.ciferblat="   "+this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.42f,.742f,4f);	
				}
				else if(this.strlen==2 && this.teslaInt.ToString().Substring(0,1)!="1" && this.teslaInt.ToString().Substring(1,1)=="1")
				{
					Ciferblat.ciferblat="  "+this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1);
					this.cifer.transform.position = new Vector3(.42f,.742f,4f);	
				}
				else if(this.strlen==2 && this.teslaInt.ToString().Substring(0,1)!="1" && this.teslaInt.ToString().Substring(1,1)!="1")
				{
					Ciferblat.ciferblat="  "+this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.42f,.742f,4f);	
				}
			
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)=="1" && this.teslaInt.ToString().Substring(2,1)=="1")
				{
					// The same rule applies to three digits, with a space before each 1 that
					// follows another digit. For example, 111 becomes " 1 1 1", 110 becomes " 1
					// 10", 101 becomes " 10 1", 211 becomes "2 1 1" and 221 becomes "22 1".
					Ciferblat.ciferblat=" "+this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1)+" "+this.teslaInt.ToString().Substring(2,1);
					this.cifer.transform.position = new Vector3(.42f,.742f,4f);	
				}
			
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)!="1" && this.teslaInt.ToString().Substring(1,1)=="1" && this.teslaInt.ToString().Substring(2,1)=="1")
				{
					Ciferblat.ciferblat=this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1)+" "+this.teslaInt.ToString().Substring(2,1);
					// Three-digit strings sit at x 0.414, left of the 0.42 used for two digits and
					// the 0.426–0.428 used for one; y and z stay fixed.
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);
				}
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)!="1" && this.teslaInt.ToString().Substring(2,1)=="1")
				{
					Ciferblat.ciferblat=" "+this.teslaInt.ToString().Substring(0,1)+this.teslaInt.ToString().Substring(1,1)+" "+this.teslaInt.ToString().Substring(2,1);
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);			
				}
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)!="1" && this.teslaInt.ToString().Substring(2,1)!="1")
				{
					Ciferblat.ciferblat=" "+this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);			
				}
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)=="1" && this.teslaInt.ToString().Substring(1,1)=="1" && this.teslaInt.ToString().Substring(2,1)!="1")
				{
					Ciferblat.ciferblat=" "+this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1)+this.teslaInt.ToString().Substring(2,1);
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);			
				}
				
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)!="1" && this.teslaInt.ToString().Substring(1,1)=="1" && this.teslaInt.ToString().Substring(2,1)!="1")
				{
					Ciferblat.ciferblat=this.teslaInt.ToString().Substring(0,1)+" "+this.teslaInt.ToString().Substring(1,1)+this.teslaInt.ToString().Substring(2,1);
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);
				}
				else if(this.strlen==3 && this.teslaInt.ToString().Substring(0,1)!="1" && this.teslaInt.ToString().Substring(1,1)!="1" && this.teslaInt.ToString().Substring(2,1)=="1")
				{
					Ciferblat.ciferblat=this.teslaInt.ToString().Substring(0,1)+this.teslaInt.ToString().Substring(1,1)+" "+this.teslaInt.ToString().Substring(2,1);
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);
				}
				else
				{
					// Covers three digits with no 1, such as 234, and any number of four or more
					// digits, shown unpadded.
					Ciferblat.ciferblat=this.teslaInt.ToString();
					this.cifer.transform.position = new Vector3(.414f,.742f,4f);			
				}
			
		}
	}
	/// <summary>
	/// Leaving the button acts like a release: it restores rotation, scale, texture and held.
	/// Unlike OnMouseUp, it leaves the last readout string in place.
	/// </summary>
	void OnMouseExit()
	{
		MKrygAnim.rotating=true;
		
		if(width==320 | width==640)
		{
			this.transform.localScale=new Vector3(.24f,.15f,1f);
		}
		else 
			if(width==480)
			{
				this.transform.localScale=new Vector3(.24f,.14f,1f);
			}
			else if(width==720 | width==1080)
			{
				this.transform.localScale=new Vector3(.25f,.14f,1f);
			}
			else{
				this.transform.localScale=new Vector3(.24f,.15f,1f);
			}
		this.guiTexture.texture = this.tex1;
		this.held=false;

	}
	/// <summary>
	/// A press only takes effect once neither selection static equals a single space; otherwise
	/// held stays false and nothing changes.
	/// </summary>
	void OnMouseDown() 
	{
		if(ButMark.butMark!=" " && ButModel.butModel!=" ") {
			MKrygAnim.rotating=false;
			// Shrinks the button below every released scale in the width table as pressed
			// feedback, and shows the pressed texture.
			this.transform.localScale=new Vector3(.22f,.13f,1f);
			this.guiTexture.texture = this.tex2;
			this.held=true;
			Handheld.Vibrate();
		}
	}
	/// <summary>
	/// Ends a hold: it restarts the ring rotation and restores the width-based scale and released
	/// texture.
	/// </summary>
	void OnMouseUp() 
	{
		MKrygAnim.rotating=true;
		if(width==320 | width==640)
		{
			this.transform.localScale=new Vector3(.24f,.15f,1f);
		}
		else 
			if(width==480)
			{
				this.transform.localScale=new Vector3(.24f,.14f,1f);
			}
			else if(width==720 | width==1080)
			{
				this.transform.localScale=new Vector3(.25f,.14f,1f);
			}
			else{
				this.transform.localScale=new Vector3(.24f,.15f,1f);
			}
		this.guiTexture.texture = this.tex1;
		this.held=false;
		// Clears the shared readout string so no number remains after release.
		Ciferblat.ciferblat=string.Empty;
	}
}
