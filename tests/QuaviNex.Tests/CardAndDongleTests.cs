/*
 * Exercises MwrfCard against a card file named by QUAVINEX_CARD_FILE, and SoftDogHelper with no
 * dongle present. Card data passes through MwrfCard's static vip fields: a test sets them, writes,
 * clears them and reads back, so a read can only pass with values that came from the card.
 * BlankCardOnReader makes a fresh file on each call and repoints the process-wide environment
 * variable, so each test works on its own card.
 */
using System;
using System.IO;
using QuaviNex.Device;
using Xunit;

namespace QuaviNex.Tests
{
    public class CardAndDongleTests
    {
        /// <summary>A blank card on the stand-in reader: serial 305419896, empty blocks, FF keys.</summary>
        static MwrfCard BlankCardOnReader()
        {
            string file = Path.Combine(Path.GetTempPath(), "card" + Guid.NewGuid().ToString("N"));
            // The file holds 4 serial bytes, then 16*4*16 = 1024 block bytes left zero, then 16*6
            // = 96 key bytes, 1124 bytes in all; the loop starts at 1028, so it sets only the key
            // bytes to 0xFF.
            byte[] card = new byte[4 + 16 * 4 * 16 + 16 * 6];
            BitConverter.GetBytes(305419896).CopyTo(card, 0);
            for (int i = 4 + 1024; i < card.Length; i++)
                card[i] = 0xff;
            File.WriteAllBytes(file, card);
            Environment.SetEnvironmentVariable("QUAVINEX_CARD_FILE", file);
            var reader = new MwrfCard();
            // The steps must run in this order. The reader is opened, LoadKey(null) runs while the
            // keys are still 0xFF, and the card's password is set (WriteICCardPassword answers 0
            // on success). Only then is "123456" loaded, so callers get a card and a reader that
            // agree on 123456.
            reader.InitIC(0, 9600);
            Assert.True(reader.LoadKey(null));
            Assert.Equal(0, reader.WriteICCardPassword("123456"));
            Assert.True(reader.WriteModifyPassword("123456"));
            Assert.True(reader.LoadKey("123456"));
            return reader;
        }

        [Fact]
        public void WrittenCardReadsBackWithTheShopsPassword()
        {
            var reader = BlankCardOnReader();
            MwrfCard.vipCardKind = "1";
            MwrfCard.vipCardID = "VIP0001";
            MwrfCard.vipUserName = "张三";
            MwrfCard.vipUserPhone = "13800000000";
            MwrfCard.vipLeaveZengSong = "5.00";
            MwrfCard.vipLeaveSumMoney = "100.50";
            MwrfCard.vipUseMoney = "20.00";
            MwrfCard.vipCardTypeName = "金卡";
            Assert.True(reader.writeCard("123456"));
            // Clearing the static fields means every value checked below must have come back from
            // the card.
            MwrfCard.clearVipCardInfo();

            Assert.True(reader.readCard("123456"));
            Assert.Equal("123456", MwrfCard.vipShopID);
            Assert.Equal("1", MwrfCard.vipCardKind);
            Assert.Equal("VIP0001", MwrfCard.vipCardID);
            Assert.Equal("张三", MwrfCard.vipUserName);
            Assert.Equal("13800000000", MwrfCard.vipUserPhone);
            Assert.Equal("5.00", MwrfCard.vipLeaveZengSong);
            Assert.Equal("100.50", MwrfCard.vipLeaveSumMoney);
            Assert.Equal("20.00", MwrfCard.vipUseMoney);
            Assert.Equal("金卡", MwrfCard.vipCardTypeName);
            Assert.Equal("305419896", reader.ReadICCardSerialNumber());
            reader.ExitIC();
            Assert.True(MwrfCard.IsExit);
        }

        [Fact]
        public void AnotherShopsPasswordReadsNothing()
        {
            var reader = BlankCardOnReader();
            MwrfCard.vipCardID = "VIP0001";
            Assert.True(reader.writeCard("123456"));
            // The loaded key is unchanged, so the failure comes from the shop ID argument not
            // matching the written one; a failed read leaves the fields as empty strings.
            Assert.False(reader.readCard("654321"));
            Assert.Equal("", MwrfCard.vipCardID);
            Assert.Equal("", MwrfCard.vipShopID);
        }

        [Fact]
        public void ChangedPasswordOpensTheCardAndTheOldOneNoLonger()
        {
            var reader = BlankCardOnReader();
            Assert.True(reader.WriteModifyPassword("222222"));
            Assert.True(reader.LoadKey("222222"));
            // readCard's argument is the shop ID, not the key. After the change, only the key
            // 222222 lets the read succeed, even though 123456 is still the shop ID.
            Assert.True(reader.readCard("123456"));
            Assert.True(reader.LoadKey("123456"));
            Assert.False(reader.readCard("123456"));
        }

        [Fact]
        public void NoDeviceNoCardOrAWrongKeyWritesNothing()
        {
            // This reader was never opened with InitIC, so the write fails before any key is
            // involved.
            Assert.False(new MwrfCard().writeCard("123456"));
            var reader = BlankCardOnReader();
            Assert.True(reader.LoadKey("654321"));
            Assert.False(reader.writeCard("123456"));
            // Pointing the variable at a file that does not exist takes the card away, so both
            // password writes then fail.
            Environment.SetEnvironmentVariable("QUAVINEX_CARD_FILE", Path.Combine(Path.GetTempPath(), "nocard" + Guid.NewGuid().ToString("N")));
            Assert.NotEqual(0, reader.WriteICCardPassword("123456"));
            Assert.False(reader.WriteModifyPassword("222222"));
        }

        [Fact]
        public void HexTextOfThreeCharactersAByteConverts()
        {
            // Each byte takes three characters, two hex digits and a space, so the nine-character
            // text gives three bytes.
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0x2C }, new MwrfCard().Hex2ByteArr("0A 1B 2C "));
        }

        [Fact]
        public void DonglesAreNotFound()
        {
            // With no dongle present every call fails. InitYT88Drv gives the longer prompt and the
            // others the short text, which ReadDog also returns as its result.
            Assert.False(SoftDogHelper.InitYT88Drv(out string err));
            Assert.Equal("未找到加密锁，请插入加密锁后，再进行操作！", err);
            Assert.False(SoftDogHelper.InitUDrv(out err));
            Assert.Equal("未找到加密锁", err);
            Assert.Equal("未找到加密锁", SoftDogHelper.ReadDog(out err));
            Assert.False(SoftDogHelper.WriteDog("key", out err));
            Assert.False(SoftDogHelper.WriteYT88Dog("key", out err));
        }
    }
}
