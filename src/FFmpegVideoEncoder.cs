/*
 * Builds the video part of an encoder command line, an option string that starts with "-ovc lavc
 * -lavcopts", from a chosen codec and a set of tuning values. The GUI form writes the public
 * fields directly and changes bitrate, quantizer and codec through setters. Those setters check
 * their input and can call back into the form through syncGui so it shows the new values.
 * getEncodingString reads all of this state at call time, so the fields must be set before it is
 * called for each pass.
 */
namespace MeWiG
{
	using System;
	using System.Collections;
	using System.Globalization;

	public class FFmpegVideoEncoder: VideoEncoderInterface
	{
		/// <summary>
		/// Back-reference to the owning form, used only by syncGui.
		/// </summary>
		private Form1 Gui;
		/// <summary>
		/// Whitelist that chooseCodec checks against; filled once in the constructor.
		/// </summary>
		private ArrayList possibleCodecs;
		private Form1.videoCodecs choosenCodec;
		
		/// <summary>
		/// When true, quality is fixed by vqscale instead of vbitrate, and no two-pass options are
		/// emitted.
		/// </summary>
		public bool useVqScale=false;
		/// <summary>
		/// Target bitrate, private so that only setBitrate can change it and values of zero or less
		/// are kept out.
		/// </summary>
		private int vbitrate=1600;
		public int vqscale=2;
		/// <summary>
		/// For the integer fields below, any value above zero adds the option and zero or less
		/// leaves it out; v4mv, autoaspect, ildct, ilme, qpel and trell are written as bare flags,
		/// so only whether they are above zero matters.
		/// </summary>
		public int vmax_b_frames=1;
		public int mbd=2;
		public int v4mv=1;
		public int turbo=1;
		public int autoaspect=1;
		/// <summary>
		/// Each mask is emitted only when it is above 0.0.
		/// </summary>
		public float lumi_mask=0.0f;
		public float dark_mask=0.0f;
		public float tcplx_mask=0.0f;
		public float scplx_mask=0.0f;
		public int ildct=0;
		public int ilme=0;
		public int qpel=0;
		public int dia=2;
		public int trell=1;
		public int mv0=1;
		public int qns=0;

		public FFmpegVideoEncoder(Form1 myGui)
		{
			possibleCodecs=new ArrayList();
			possibleCodecs.Add(Form1.videoCodecs.asv1);
			possibleCodecs.Add(Form1.videoCodecs.asv2);
			possibleCodecs.Add(Form1.videoCodecs.ffv1);
			possibleCodecs.Add(Form1.videoCodecs.ffvhuff);
			possibleCodecs.Add(Form1.videoCodecs.h263);
			possibleCodecs.Add(Form1.videoCodecs.h263p);
			possibleCodecs.Add(Form1.videoCodecs.huffyuv);
			possibleCodecs.Add(Form1.videoCodecs.ljpeg);
			possibleCodecs.Add(Form1.videoCodecs.mjpeg);
			possibleCodecs.Add(Form1.videoCodecs.mpeg1);
			possibleCodecs.Add(Form1.videoCodecs.mpeg2);
			possibleCodecs.Add(Form1.videoCodecs.mpeg4);
			possibleCodecs.Add(Form1.videoCodecs.msmpeg4);
			possibleCodecs.Add(Form1.videoCodecs.msmpeg4v2);
			possibleCodecs.Add(Form1.videoCodecs.rv10);
			possibleCodecs.Add(Form1.videoCodecs.snow);
			possibleCodecs.Add(Form1.videoCodecs.svq1);
			possibleCodecs.Add(Form1.videoCodecs.svq2);
			possibleCodecs.Add(Form1.videoCodecs.wmv1);
			possibleCodecs.Add(Form1.videoCodecs.wmv2);
			choosenCodec=Form1.videoCodecs.mpeg4;
			Gui=myGui;

		}
		
		public string getEncodingString(int pass)
		{
			// With the defaults and pass 1 the result is "-ovc lavc -lavcopts
			// vcodec=mpeg4:vbitrate=1600:vmax_b_frames=1:mbd=2:v4mv:autoaspect:dia=2:trell:o=mpv_flags=+mv0:vpass=1:turbo=1".
			string ret="-ovc lavc -lavcopts vcodec=";
			
			switch (choosenCodec)
			{
				case Form1.videoCodecs.asv1:
					ret+="asv1";
					break;
				case Form1.videoCodecs.asv2:
					ret+="asv2";
					break;
				case Form1.videoCodecs.ffv1:
					ret+="ffv1:vstrict=-1";
					break;
				case Form1.videoCodecs.ffvhuff:
					ret+="ffvhuff:vstrict=-1";
					break;
				case Form1.videoCodecs.h263:
					ret+="h263";
					break;
				case Form1.videoCodecs.h263p:
					ret+="h263p";
					break;
				case Form1.videoCodecs.huffyuv:
					ret+="huffyuv";
					break;
				case Form1.videoCodecs.ljpeg:
					ret+="ljpeg";
					break;
				case Form1.videoCodecs.mjpeg:
					ret+="mjpeg";
					break;
				case Form1.videoCodecs.mpeg1:
					ret+="mpeg1video";
					break;
				case Form1.videoCodecs.mpeg2:
					ret+="mpeg2video";
					break;
				case Form1.videoCodecs.mpeg4:
					ret+="mpeg4";
					break;
				case Form1.videoCodecs.msmpeg4:
					ret+="msmpeg4";
					break;
				case Form1.videoCodecs.msmpeg4v2:
					ret+="msmpeg4v2";
					break;
				case Form1.videoCodecs.rv10:
					ret+="rv10";
					break;
				case Form1.videoCodecs.snow:
					ret+="snow:vstrict=-2";
					break;
				case Form1.videoCodecs.svq1:
					ret+="svq1";
					break;
				case Form1.videoCodecs.svq2:
					ret+="svq2";
					break;
				case Form1.videoCodecs.wmv1:
					ret+="wmv1";
					break;
				case Form1.videoCodecs.wmv2:
					ret+="wmv2";
					break;		
				default:
					ret+="mpeg4";		
					break;
			}
			
			//Set bitrate
			if(choosenCodec!=Form1.videoCodecs.ffv1 & choosenCodec!=Form1.videoCodecs.ffvhuff 
				& choosenCodec!=Form1.videoCodecs.huffyuv & choosenCodec!=Form1.videoCodecs.ljpeg)
			{
				// The lossless codecs ffv1, ffvhuff, huffyuv and ljpeg skip this block and get no
				// rate option at all. Inside the block, snow always takes vqscale, even when
				// useVqScale is false.
				if(choosenCodec==Form1.videoCodecs.snow || useVqScale)
				{ // vqscale
					ret+= ":vqscale="+vqscale;	
				}
				else
				{//normal rate
					ret+= ":vbitrate="+vbitrate;	
				}
			}
			
			if(vmax_b_frames>0)
			{
				ret+= ":vmax_b_frames="+vmax_b_frames;
			}

			if(mbd>0)
			{
				ret+= ":mbd="+mbd;
			}
			if(v4mv>0)
			{
				ret+=":v4mv";
			}
			
			if(autoaspect>0)
			{
				ret+=":autoaspect";
			}
			
			if(lumi_mask>0.0f)
			{
				// The invariant culture keeps '.' as the decimal separator whatever the system
				// locale, so 0.25f is written as lumi_mask=0.25 rather than 0,25.
				ret+= ":lumi_mask="+lumi_mask.ToString(CultureInfo.InvariantCulture);
			}

			if(dark_mask>0.0f)
			{
				ret+= ":dark_mask="+dark_mask.ToString(CultureInfo.InvariantCulture);
			}

			if(tcplx_mask>0.0f)
			{
				ret+= ":tcplx_mask="+tcplx_mask.ToString(CultureInfo.InvariantCulture);
			}

			if(scplx_mask>0.0f)
			{
				ret+= ":scplx_mask="+scplx_mask.ToString(CultureInfo.InvariantCulture);
			}

			if(ildct>0)
			{
				ret+=":ildct";
			}

			if(ilme>0)
			{
				ret+=":ilme";
			}

			if(qpel>0)
			{
				ret+=":qpel";
			}

			if(dia>0)
			{
				ret+= ":dia="+dia;
			}

			if(trell>0)
			{
				ret+=":trell";
			}

			if(mv0>0)
			{
				ret+=":o=mpv_flags=+mv0";
			}

			if(qns>0)
			{
				ret+= ":o=quantizer_noise_shaping="+qns;
			}

			//2-Pass Settings
			if(!useVqScale)
			{// no 2-pass encoding with vqscale
				// Pass 1 also gets the turbo value; any pass other than 1, 2 or 3, such as 0, adds
				// nothing and gives a single-pass string.
				switch (pass)
				{
					case 1:		
						ret+=":vpass=1:turbo="+turbo;
						break;
					case 2:
						ret+=":vpass=2";
						break;
					case 3:
						ret+=":vpass=3";
						break;
					default:
						break;
				}
			}			
			
			return ret;
		}

		public int getBitrate()
		{
			return this.vbitrate;
		}
		
		/// <summary>
		/// Values of zero or less are ignored, neither stored nor synced; passing false for
		/// updateGui stores the rate without calling back into the form.
		/// </summary>
		public void setBitrate(int newRate, bool updateGui)
		{
			if(newRate>0)
			{
				this.vbitrate=newRate;
				if(updateGui)
				{
					this.syncGui();				
				}
			}
		}
	
		/// <summary>
		/// Returns the list itself, not a copy, so changes made by a caller also change what
		/// chooseCodec accepts.
		/// </summary>
		public ArrayList getPossibleCodecs()
		{
			return this.possibleCodecs;
		}

		public Form1.videoCodecs getChoosenCodec()
		{
			return this.choosenCodec;
		}

		/// <summary>
		/// A codec outside possibleCodecs is ignored and the previous choice, mpeg4 at first,
		/// stays.
		/// </summary>
		public void chooseCodec(Form1.videoCodecs newCodec)
		{
			if (this.possibleCodecs.Contains(newCodec))
			{
				this.choosenCodec=newCodec;
			}
		}

		public void syncGui()
		{
			this.Gui.syncFFmpegOptions();
		}

		public void setVqscale(int newScale)
		{
			// Accepts only 1 to 31 and only a value different from the current one; e.g. 0, 32 or
			// a repeat of the current 2 is dropped without a GUI sync, while 5 is stored and
			// synced.
			if(newScale<=31 & newScale>=1 & newScale!=this.vqscale)
			{
				vqscale=newScale;
				this.syncGui();
			}

		}

	}
}
