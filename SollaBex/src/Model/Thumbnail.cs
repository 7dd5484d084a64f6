/*
 * Holds one camera object's thumbnail for data binding. The constructor takes the file name and
 * PtpObjectInfo, decodes the given bytes into a frozen BitmapImage, and derives the display
 * rotation from the object's orientation. The setters raise PropertyChanged through ViewModelBase
 * only when a value actually changes, and they use the *Title constants as the property names.
 */
using GalaSoft.MvvmLight;
using System;
using System.Windows.Media.Imaging;
using System.IO;
using NativeInterface;
using SollaBex.Utilities;

namespace SollaBex.Model {
  public class Thumbnail : ViewModelBase {
    public const string ImageTitle="Image";
    BitmapImage _image;
    public const string FileNameTitle="FileName";
    string _fileName;
    public const string RotateAngleTitle="RotateAngle";
    int _rotateAngle;
    PtpObjectInfo _objectInfo;
    public BitmapImage Image {
      get {
        return _image;
      }
      set {
        if (_image==value) {
          return;
        }
        _image=value;
        RaisePropertyChanged(ImageTitle);
      }
    }
    public string FileName {
      get {
        return _fileName;
      }
      set {
        if(_fileName==value) {
          return;
        }
        _fileName=value;
        RaisePropertyChanged(FileNameTitle);
      }
    }
    public int RotateAngle {
      get {
        return _rotateAngle;
      }
      set {
        if(_rotateAngle==value) {
          return;
        }
        _rotateAngle=value;
        RaisePropertyChanged(RotateAngleTitle);
      }
    }
    public PtpObjectInfo ObjectInfo {
      get {
        return _objectInfo;
      }
      private set {
        _objectInfo=value;
      }
    }
    public Thumbnail(byte[] imageData, PtpObjectInfo objectInfo) {
      // These assignments run before the try, so a null objectInfo throws out of the constructor.
      FileName=objectInfo.FileName;
      ObjectInfo=objectInfo;
      // If decoding fails, the error is only logged, and RotateAngle and Image keep 0 and null.
      try {
        MemoryStream memStream = new MemoryStream(imageData);
        BitmapImage bi = new BitmapImage();
        bi.BeginInit();
        bi.StreamSource = memStream;
        bi.EndInit();
        // Freezing makes the bitmap immutable, so threads other than the one that created it can
        // use it.
        bi.Freeze();
        RotateAngle=ImageService.GetRotationDegrees((ExifOrientation)objectInfo.ObjectStruct.orientation);
        Image=bi;
      } catch(Exception ex) {
        Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Exception creating thump nail image from raw data:" + ex.Message, 149);
      }
    }
  }
}
