using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QuaviNex.Device;
using Xunit;
using Code = QuaviNex.Device.FingerReader.RegisteredReturnCode;

namespace QuaviNex.Tests
{
    /// <summary>
    /// A program's use of the reader: in its capture callback it enrols the press while Enrolling,
    /// and otherwise identifies or verifies it. Presses are files in the stand-in's folder.
    /// </summary>
    public sealed class FingerReaderTests : IDisposable
    {
        /// <summary>
        /// A unique folder per instance keeps presses from different tests apart.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "presses" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Filled by the callback and drained by Press. Item1 is a RegisteredReturnCode while
        /// enrolling and a bool otherwise, and Item2 is the template.
        /// </summary>
        readonly BlockingCollection<Tuple<object, string>> answers = new BlockingCollection<Tuple<object, string>>();
        readonly FingerReader reader;
        /// <summary>
        /// Set from EnrollFingerprint's result and read inside the callback. Once true, it stays
        /// true for the rest of that test.
        /// </summary>
        bool enrolling;
        /// <summary>
        /// Names each press file 0000, 0001 and so on, so the files sort in the order they were
        /// written.
        /// </summary>
        int presses;

        public FingerReaderTests()
        {
            Directory.CreateDirectory(folder);
            // Set before the reader is created and opened.
            Environment.SetEnvironmentVariable("QUAVINEX_FINGER_DIR", folder);
            // The callback ignores its own arguments and takes its mode from the enrolling field.
            // It reads the field reader, which is assigned only after the constructor returns. No
            // press is written before then.
            reader = new FingerReader((isRegister, identify) =>
            {
                string base64 = null;
                int score = 0;
                if (enrolling)
                    answers.Add(Tuple.Create((object)reader.RegisteredFingerprints(ref base64), base64));
                else
                    answers.Add(Tuple.Create((object)reader.IdentifyFingerprintsInDB(identify, ref base64, ref score), base64));
            });
            // InitLibrary reports success as 1, and OpenDevice(0) opens the first device.
            Assert.Equal(1, reader.InitLibrary());
            Assert.True(reader.OpenDevice(0));
        }

        public void Dispose()
        {
            reader.CloseDevice();
            reader.FreeLibrary();
            Directory.Delete(folder, true);
        }

        /// <summary>The stand-in's template of a press: its length, then its bytes.</summary>
        static string Template(string finger) => Convert.ToBase64String(BitConverter.GetBytes(finger.Length).Concat(Encoding.ASCII.GetBytes(finger)).ToArray());

        /// <summary>
        /// Blocks for up to 10 seconds for the callback's answer, so a press that gets no answer
        /// fails instead of hanging.
        /// </summary>
        Tuple<object, string> Press(string finger)
        {
            File.WriteAllText(Path.Combine(folder, (presses++).ToString("D4")), finger);
            Assert.True(answers.TryTake(out Tuple<object, string> answer, 10000));
            return answer;
        }

        [Fact]
        public void ThreePressesEnrolTheFingerOnceThenAShorterOne()
        {
            enrolling = reader.EnrollFingerprint();
            // Enrolment takes three matching presses. The first two answer
            // RegisterCountNotThreeTimes, the third answers OK with the finger's template, and a
            // fourth press of the same finger answers AlreadyRegister.
            Assert.Equal(Code.RegisteredRegisterCountNotThreeTimes, Press("finger-A-longer").Item1);
            Assert.Equal(Code.RegisteredRegisterCountNotThreeTimes, Press("finger-A-longer").Item1);
            Assert.Equal(Tuple.Create((object)Code.RegisteredOK, Template("finger-A-longer")), Press("finger-A-longer"));
            Assert.Equal(Code.RegisteredAlreadyRegister, Press("finger-A-longer").Item1);

            // A new EnrollFingerprint starts the count again, and a shorter finger enrols with its
            // own template.
            reader.EnrollFingerprint();
            Assert.Equal(Code.RegisteredRegisterCountNotThreeTimes, Press("finger-B").Item1);
            Assert.Equal(Code.RegisteredRegisterCountNotThreeTimes, Press("finger-B").Item1);
            Assert.Equal(Tuple.Create((object)Code.RegisteredOK, Template("finger-B")), Press("finger-B"));
        }

        [Fact]
        public void AnotherFingerOnTheSecondPressIsRefused()
        {
            enrolling = reader.EnrollFingerprint();
            Assert.Equal(Code.RegisteredRegisterCountNotThreeTimes, Press("finger-A").Item1);
            // A different finger on the second press is refused at once with DifferentFingers.
            Assert.Equal(Code.RegisteredDifferentFingers, Press("finger-B").Item1);
        }

        [Fact]
        public void ListedFingerIsIdentifiedAndAMatchingOneVerified()
        {
            // The listed templates become the set each later press is matched against. A match
            // returns true and the matching template.
            Assert.True(reader.IdentifyFingerprint(new List<string> { Template("finger-A"), Template("finger-B") }));
            Assert.Equal(Tuple.Create((object)true, Template("finger-B")), Press("finger-B"));
            Assert.Equal(false, Press("finger-C").Item1);

            // VerifyFingerprint sets one template, and afterwards only presses of that finger
            // match.
            reader.VerifyFingerprint(Template("finger-A"));
            Assert.Equal(true, Press("finger-A").Item1);
            Assert.Equal(false, Press("finger-B").Item1);

            // A template that is not valid base64 causes no exception here. Later presses simply
            // fail to match, and enrolling still works after it.
            reader.VerifyFingerprint("not a template!");
            Assert.Equal(false, Press("finger-A").Item1);
            enrolling = reader.EnrollFingerprint();
            Press("finger-D");
            Press("finger-D");
            Assert.Equal(Code.RegisteredOK, Press("finger-D").Item1);
        }

        [Fact]
        public void ImageIsTheLastPressBottomRowLast()
        {
            Assert.True(reader.IdentifyFingerprint(new List<string> { Template("finger-A") }));
            // The press content is the three bytes 0x10, 0x20 and 0x30, used as pixel data.
            Press("\u0010\u0020\u0030");
            var image = reader.GetCurrentFingerprintsImage();
            // The image is 256 by 288 pixels and holds the grey value in the red channel. The
            // checks show the first byte at the top-left pixel and the last byte on the bottom
            // row, row 287.
            Assert.Equal(256, image.Width);
            Assert.Equal(288, image.Height);
            Assert.Equal(0x10, image.GetPixel(0, 0).R);
            Assert.Equal(0x20, image.GetPixel(1, 0).R);
            Assert.Equal(0x20, image.GetPixel(0, 1).R);
            Assert.Equal(0x30, image.GetPixel(0, 287).R);
        }
    }
}
