/*
 * Reads camera metadata with MetadataExtractor once, in the constructor, and turns it into display
 * strings for shutter speed, aperture, ISO, exposure compensation, megapixel size and focal
 * length, plus metering-mode and white-balance icons. The brand found in the IFD0 Make tag decides
 * three things: which makernote directory is read, how metering and white-balance values are
 * remapped, and which property code goes to PropertyVisual for the 40x40 icons. Values are filled
 * in sequence. An exception at any step is logged as a warning, leaving the values already set and
 * the later ones null. All properties have private setters, so an instance does not change after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using NativeInterface;
using SollaBex.Model.PaintCode;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Exif.Makernotes;
using SelnevelMakernoteDirectory = MetadataExtractor.Formats.Exif.Makernotes.CanonMakernoteDirectory;

// ReSharper disable InconsistentNaming

namespace SollaBex.Model {
  public class Exif {
    /// <summary>
    /// Raw files (outside "Online" paths) are read only from their last 256,000 bytes, so the
    /// metadata has to lie within that tail.
    /// </summary>
    const int MetadataTailLength=256*1000;
    MetadataExtractor.Formats.Exif.ExifReader exifReader;
    string _shutterSpeedData;
    string _apertureData;
    string _isoData;
    string _exposureCompensationData;
    string _imageSizeData;
    string _focalLength;
    ImageSource _meteringModeSource;
    ImageSource _whiteBalanceSource;
    public Exif(string imagePath) {
      try {
        fromImagePath(imagePath);
      } catch (Exception ex) {
        Ptp.Log(Ptp.LOG_LEVEL_WARNING, $@"{@"Exif reading"} failed {ex.Message}", 32);
      }
    }
    void fromImagePath(string imagePath) {
      bool rawIncludedFullJpg = false;
      Ptp.Log(Ptp.LOG_LEVEL_TRACE, @"EXIF reading start", 39);
      // The format comes from the file name alone, not from the file's contents.
      ImageFormat format=(ImageFormat)Ptp.FormatForFileName(imagePath);
      IEnumerable<MetadataExtractor.Directory> directories;
      // A raw format, on a path not containing "Online", is taken to be a raw file with a full
      // JPEG included. That flag later selects the Nikon size tags. Other files are read whole.
      if(Ptp.IsRawFormat((ushort)format)&&!imagePath.Contains(@"Online")) {
        rawIncludedFullJpg=true;
        using(FileStream fileStream = new FileStream(imagePath, FileMode.Open,FileAccess.Read, FileShare.Read)) {
          // The seek is relative to the end. On a file shorter than MetadataTailLength it would
          // land before the start, which makes FileStream throw an IOException that the
          // constructor logs.
          fileStream.Seek(-MetadataTailLength, SeekOrigin.End);
          directories=ImageMetadataReader.ReadMetadata(fileStream);
        }
      } else {
        directories=ImageMetadataReader.ReadMetadata(imagePath);        
      }
      
      if(directories==null) {
        Ptp.Log(Ptp.LOG_LEVEL_WARNING,@"Could not get metadata from:"+imagePath, 62);
        return;
      }
      
      // List the exif sections present
      foreach(MetadataExtractor.Directory d in directories) {
        foreach(MetadataExtractor.Tag t in d.Tags) {
          Console.WriteLine(d.Name+@"->"+t.Name+@":"+t.Description);
        }
      }
      
      // Only the first SubIFD and IFD0 directories are used. If either is missing, later reads
      // give null, and the casts of those nulls to float or int throw.
      ExifSubIfdDirectory exifSubIfdDirectory = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();
      ExifIfd0Directory ifd0Directory = directories.OfType<ExifIfd0Directory>().FirstOrDefault();
      SelnevelMakernoteDirectory selnevelDirectory=null;
      NikonType2MakernoteDirectory nikonDirectory=null;
      SonyType1MakernoteDirectory sonyDirectory=null;
      CameraManufacturerValues manf=CameraManufacturerValues.NoCameraManufacturer;
      // A file without an IFD0 Make tag is read with no brand.
      var makerFromFile = ifd0Directory?.GetDescription(ExifDirectoryBase.TagMake) ?? @"";
      // Makes are matched as case-insensitive substrings in this order, so a Make containing two
      // brand words takes the first branch.
      if(makerFromFile.IndexOf(@"selnevel",StringComparison.OrdinalIgnoreCase)>=0) {
        manf=CameraManufacturerValues.Selnevel;
        selnevelDirectory=directories.OfType<SelnevelMakernoteDirectory>().FirstOrDefault();
      } else if(makerFromFile.IndexOf(@"nikon",StringComparison.OrdinalIgnoreCase)>=0) {
        // For Nikon, the tags of every further SubIFD directory are copied into the first one,
        // with later directories overwriting equal tag types. The size and white-balance reads
        // below therefore see the merged values.
        for(int i=1; i<directories.OfType<ExifSubIfdDirectory>().Count(); i++) {
          ExifSubIfdDirectory extraExif=directories.OfType<ExifSubIfdDirectory>().ElementAt(i);
          foreach(Tag item in extraExif.Tags) {
            exifSubIfdDirectory.Set(item.Type, extraExif.GetObject(item.Type));
          }
        }
        manf=CameraManufacturerValues.Nikon;
        nikonDirectory= directories.OfType<NikonType2MakernoteDirectory>().FirstOrDefault();
      } else if(makerFromFile.IndexOf(@"sony", StringComparison.OrdinalIgnoreCase)>= 0) {
        manf=CameraManufacturerValues.Sony;
        sonyDirectory= directories.OfType<SonyType1MakernoteDirectory>().FirstOrDefault();
      } else if(makerFromFile.IndexOf(@"fuji", StringComparison.OrdinalIgnoreCase)>= 0) {
        manf=CameraManufacturerValues.Fujifilm;        
      }
      ShutterSpeed=@"";
      // The exposure time is in seconds.
      float val=(float)exifSubIfdDirectory?.GetSingle(ExifDirectoryBase.TagExposureTime);
      // Times under 1 s print as a reciprocal, e.g. 0.004 gives 1/250. For Nikon, 0.5 gives 1/2,
      // and 0.4 gives 2.5s because that branch prints 1/val followed by "s".
      if(val<1f) {
        // A Nikon 0.3 s prints as "3"; longer Nikon times take the second branch.
        if(manf==CameraManufacturerValues.Nikon && val>0.25f && val<=0.34f) {
          string s=string.Format(@"{0:0.###}",val);
          ShutterSpeed=s.Replace(@"0.",@"");
        } else if(manf==CameraManufacturerValues.Nikon && val>0.34f) {
          if(Math.Abs(val-0.5)<0.01) {
            ShutterSpeed=string.Format(@"1/{0}",(int)Math.Round(1.0/val));
          } else {
            ShutterSpeed=string.Format(@"{0:0.#}s", (1.0/val));
          }
        } else {
          ShutterSpeed=string.Format(@"1/{0}",(int)Math.Round(1.0/val));
        }
      } else {
        // One second or more is shown as whole seconds and rounded tenths, e.g. 2.5 gives sec 2
        // and tenth 5.
        int sec=(int)val;
        int tenth=(int)Math.Round((val-sec)*10);
        ShutterSpeed=string.Format(@"{0:0}\'{1:0}",sec, tenth);
      }

      Aperture=@"";
      float fNumber=(float)exifSubIfdDirectory?.GetSingle(ExifDirectoryBase.TagFNumber);
      // The text uses the current culture's float formatting, e.g. 5.6 gives f/5.6.
      Aperture=@"f/"+fNumber.ToString();
      // If the SubIFD directory is missing, the result is just "ISO".
      Iso=@"ISO"+exifSubIfdDirectory?.GetDescription(ExifDirectoryBase.TagIsoEquivalent);
      ExposureCompensation=@"";
      float evValue=(float)exifSubIfdDirectory?.GetSingle(ExifDirectoryBase.TagExposureBias);

      // Bias values within 0.1 of zero leave ExposureCompensation empty.
      if(Math.Abs(evValue)>0.1) {
        // The cast truncates toward zero, so -1.33 gives evFull -1 and a fraction of 0.33.
        int evFull=(int)evValue;

        if(evValue>=0) {
          ExposureCompensation=@"+";
        } else {
          ExposureCompensation=@"-";
        }
        if(evFull!=0) {
          ExposureCompensation+=Math.Abs(evFull).ToString();
        }
        if(evValue-evFull!=0) {
          double fraction=Math.Abs(evValue-evFull);
          // The tests are one-sided and checked in order. Any fraction below 0.43 becomes 1/3. For
          // 0.5, 0.5-0.33=0.17 fails and 0.5-0.5=0 passes, giving 1/2. Fractions of 0.76 or more
          // add nothing. Traced examples: -1.33 gives "-1 1/3" and 0.67 gives "+ 2/3".
          if(fraction-0.33<0.1) {
            ExposureCompensation+=@" 1/3";
          } else if(fraction-0.5<0.1) {
            ExposureCompensation+=@" 1/2";
          } else if(fraction-0.66<0.1) {
            ExposureCompensation+=@" 2/3";
          }
        }
      }

      int realX=0;
      int realY=0;
      ImageMpSize=@"";
      // The size tags are chosen by format and brand. Formats not listed keep 0x0, which leaves
      // ImageMpSize empty.
      if(format==ImageFormat.NEF||(manf==CameraManufacturerValues.Nikon&&rawIncludedFullJpg==true)) {
        realX=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagImageWidth)??0;
        realY=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagImageHeight)??0;
      }else if(format==ImageFormat.JPEG) {
        realX=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagExifImageWidth)??0;
        realY=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagExifImageHeight)??0;
      }else if(format==ImageFormat.CR2) {
        realX=ifd0Directory?.GetInt32(ExifDirectoryBase.TagImageWidth)??0;
        realY=ifd0Directory?.GetInt32(ExifDirectoryBase.TagImageHeight)??0;
      }

      if(realX>0) {
        // For example, 6000x4000 gives 24,000,000 / 1,000,000 = 24, printed as "24 megapixels".
        float MpFloat=(realX*realY)/1000000.0f;
        ImageMpSize=string.Format(@"{0:0.#} megapixels",MpFloat);
      }
      FocalLength=exifSubIfdDirectory?.GetDescription(ExifDirectoryBase.TagFocalLength);
      MeteringModeSource=null;
      // A missing SubIFD directory gives 0. The EXIF value is then rewritten into the brand's own
      // value. Any value without a case in a brand's switch passes through unchanged, e.g. Nikon
      // maps 3 to 4 and 5 to 3.
      int meteringMode=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagMeteringMode)??0;
      if(manf!=CameraManufacturerValues.NoCameraManufacturer) {
        if(manf==CameraManufacturerValues.Nikon) {
          switch(meteringMode) {       
          case 0x02:
            meteringMode=0x02;
            break;
          case 0x03:
            meteringMode=0x04;
            break;
          case 0x05:
            meteringMode=0x03;
            break;       
          }
        } else if(manf==CameraManufacturerValues.Selnevel) {
          switch(meteringMode) {       
          case 0x02:
            meteringMode=0x05;
            break;
          case 0x03:
            meteringMode=0x01;
            break;
          case 0x05:
            meteringMode=0x03;
            break;
          case 0x06:
            meteringMode=0x04;
            break;          
          }
        } else if(manf==CameraManufacturerValues.Sony) {
          switch(meteringMode) {
          // The empty case keeps Sony's 4 as is, even though other brands remap 4.
          case 0x04:
            break;
          case 0x01:
            meteringMode=32771;
            break;
          case 0x02:
            meteringMode=32770;
            break;       
          case 0x03:
            meteringMode=0x04;
            break;
          case 0x05:
            meteringMode=32769;
            break;       
          case 0xFF:
            meteringMode=32774;
            break;       
          }
        } else if(manf==CameraManufacturerValues.Fujifilm) {
          switch(meteringMode) {
          case 0x03:
            meteringMode=0x04;
            break;
          case 0x04:
            meteringMode=0x01;
            break;
          }
        }
      }
      // When no brand is known, meteringProperty stays 0, and the metering value is passed on with that property
      // code.
      uint meteringProperty=0;
      if(manf==CameraManufacturerValues.Selnevel) {
        meteringProperty=PropertyCode.EOS_Property_MeteringMode;
      } else if(manf==CameraManufacturerValues.Nikon) {
        meteringProperty=PropertyCode.NIKON_Property_MeteringMode;
      } else if(manf==CameraManufacturerValues.Sony) {
        meteringProperty=PropertyCode.Sony_Property_MeteringMode;
      } else if(manf==CameraManufacturerValues.Fujifilm) {
        meteringProperty=PropertyCode.Fuji_Property_MeteringMode;
      }
      MeteringModeSource=PropertyVisual.MeteringModeVisual(meteringProperty, (uint)meteringMode,new Size(40,40),false,false,false);      
      WhiteBalanceSource=null;
      int whiteBalance;
      if(manf==CameraManufacturerValues.Nikon) {
        // Nikon uses the standard EXIF WhiteBalance tag from the merged SubIFD, with 0 when the
        // directory is missing. The other brands use makernote tags.
        whiteBalance=exifSubIfdDirectory?.GetInt32(ExifDirectoryBase.TagWhiteBalance)??0;
      } else if(manf==CameraManufacturerValues.Sony) {
        // If the Sony makernote is missing, the cast of the null result throws. The same applies
        // to the Selnevel branch below, which also handles Fuji and unknown makes.
        whiteBalance=(int)sonyDirectory?.GetInt32(277);        
      } else {
        whiteBalance=(int)selnevelDirectory?.GetInt32(50183);
      }
      // Only Nikon and Sony values are remapped. Selnevel values go to the icon exactly as read.
      if(manf==CameraManufacturerValues.Nikon||manf==CameraManufacturerValues.Sony) {
        if(manf==CameraManufacturerValues.Nikon) {
          switch(whiteBalance) {       
          case 0x09:
            whiteBalance=4;
            break;
          case 14:
            whiteBalance=5;
            break;
          case 3:
            whiteBalance=6;
            break;
          case 4:
            whiteBalance=7;
            break;
          case 10:
            whiteBalance=32784;
            break;       
          case 11:
            whiteBalance=32785;
            break;       
          // The 0 case reads the Nikon makernote tag 5 description. If that makernote is missing,
          // this throws, and the constructor's catch leaves WhiteBalanceSource null.
          case 0:
            string fwInformation=nikonDirectory.GetDescription(5);
            // The unescaped dots match any character, so the pattern accepts any text containing
            // "2", one character, then "2" or "1".
            Regex reg=new Regex(@"2.2|2.1");
            if(reg.IsMatch(fwInformation)){
              whiteBalance=32786;
            } else {
              whiteBalance=2;
            }
            break;       
          // Every Nikon value without its own case maps to 2.
          default:
            whiteBalance=2;
            break;
          }
        } else if(manf==CameraManufacturerValues.Sony) {
          // Sony values without a case, such as any value not a multiple of 0x10 other than 0 and
          // 1, pass through unchanged.
          switch(whiteBalance) {
          case 0x00:
            whiteBalance=0x02;
            break;
          case 0x10:
            whiteBalance=4;
            break;
          case 0x30:
            whiteBalance=32785;
            break;
          case 0x20:
            whiteBalance=32784;
            break;
          case 0x40:
            whiteBalance=6;
            break;
          case 0x60:
            // The fine-tune value is read as unsigned and cast unchecked to int, so a stored
            // 0xFFFFFFFF becomes -1 and takes the first branch. Values other than -1, 1 and 2 give
            // 32770.
            int whiteBalanceFineTune=(int)sonyDirectory?.GetUInt32(274);
            if(whiteBalanceFineTune==-1) {
              whiteBalance=32769;
            } else if(whiteBalanceFineTune==1) {
              whiteBalance=32771;
            } else if(whiteBalanceFineTune==2) {
              whiteBalance=32772;
            } else {
              whiteBalance=32770;
            }
            break;
          case 0x50:
            whiteBalance=7;
            break;
          case 0x80:
            whiteBalance=32816;
            break;
          case 0x01:
            whiteBalance=32786;
            break;
          case 0x70:
            whiteBalance=32770;
            break;
          }
        }
      }

      // This mirrors the metering property choice above. With no known brand, the code stays 0.
      uint whiteBalanceProperty=0;
      if(manf==CameraManufacturerValues.Selnevel) {
        whiteBalanceProperty=PropertyCode.EOS_Property_WhiteBalance;
      } else if(manf==CameraManufacturerValues.Nikon) {
        whiteBalanceProperty=PropertyCode.NIKON_Property_WhiteBalance;
      } else if(manf==CameraManufacturerValues.Sony) {
        whiteBalanceProperty=PropertyCode.Sony_Property_WhiteBalance;
      } else if(manf==CameraManufacturerValues.Fujifilm) {
        whiteBalanceProperty=PropertyCode.Fuji_Property_WhiteBalance;
      }
      WhiteBalanceSource=PropertyVisual.WhiteBalanceVisual(whiteBalanceProperty, (uint)whiteBalance,new Size(40,40),false,false,false);
    }
    /// <summary>
    /// These values are assigned only by fromImagePath. ShutterSpeed, Aperture,
    /// ExposureCompensation and ImageMpSize are cleared to empty strings before their reads, so a
    /// throw during a read leaves that value empty rather than null.
    /// </summary>
    public string ShutterSpeed {
      get {
        return _shutterSpeedData;
      }
      private set {
        _shutterSpeedData=value;
      }
    }
    public string Aperture {
      get {
        return _apertureData;
      }
      private set {
        _apertureData=value;
      }
    }
    public string Iso {
      get {
        return _isoData;
      }
      private set {
        _isoData=value;
      }
    }
    public string ExposureCompensation {
      get {
        return _exposureCompensationData;
      }
      private set {
        _exposureCompensationData=value;
      }
    }
    public string ImageMpSize {
      get {
        return _imageSizeData;
      }
      private set {
        _imageSizeData=value;
      }
    }
    public string FocalLength {
      get {
        return _focalLength;
      }
      private set {
        _focalLength=value;
      }
    }
    public ImageSource MeteringModeSource {
      get {
        return _meteringModeSource;
      }
      private set {
        _meteringModeSource=value;
      }
    }
    public ImageSource WhiteBalanceSource {
      get {
        return _whiteBalanceSource;
      }
      private set {
        _whiteBalanceSource=value;
      }
    }
  }
}
