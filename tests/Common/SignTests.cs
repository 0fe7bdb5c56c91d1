using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Briraria.Delo.Medo2.Common;
using BRIRARIACrypto;
using EOSPKILib;
using Xunit;

namespace Tests.Common
{
    [Collection("Common stores")]
    public class SignTests
    {
        /// <summary>
        /// Two store addresses separated by a tab: sslm:My holds the valid certificate and LM:A\B\C
        /// the expired one.
        /// </summary>
        const string Stores = "sslm:My\tLM:A\\B\\C";
        readonly StoresFixture _f;

        public SignTests(StoresFixture f)
        {
            _f = f;
        }

        [Fact]
        public void EnumCertificatesListsEveryStoreWithValidity()
        {
            var certs = SignHelper.EnumCertificates(Stores);
            // Certificates follow the order of the stores in the string, and the expired one is
            // listed but not valid. An empty store list reaches both folders, while sslm:Root has
            // no folder and gives nothing.
            Assert.Equal(new[] { _f.Good.Thumbprint, _f.Expired.Thumbprint }, certs.Select(c => c.Id));
            Assert.Equal(new[] { true, false }, certs.Select(c => c.Validity));
            Assert.Equal(_f.Good.SerialNumber, certs[0].SerialNumber);
            Assert.Equal(_f.Expired.Subject, certs[1].Description);
            Assert.Equal(2, SignHelper.EnumCertificates("").Length);
            Assert.Empty(SignHelper.EnumCertificates("sslm:Root"));
        }

        [Fact]
        public void VerifyCertificateAndFindStore()
        {
            // The id match ignores case. An expired or unknown id gives false, not an exception,
            // and an id held by no store gives an address whose Name is null.
            Assert.True(SignHelper.VerifyCertificate(Stores, _f.Good.Thumbprint.ToLower()));
            Assert.False(SignHelper.VerifyCertificate(Stores, _f.Expired.Thumbprint));
            Assert.False(SignHelper.VerifyCertificate(Stores, "00"));
            var stores = Stores.Split('\t').Select(CertificateStoreAddress.Parse).ToArray();
            Assert.Equal("C", SignHelper.FindStoreByCertId(new PKIClass(), _f.Expired.Thumbprint, stores).Name);
            Assert.Null(SignHelper.FindStoreByCertId(new PKIClass(), "00", stores).Name);
        }

        [Fact]
        public void CheckCarmaFailsWithoutStores()
        {
            string error = null;
            Assert.True(SignHelper.CheckCarma(ref error));
            // Pointing the variable at a folder that doesn't exist makes module initialisation
            // fail. The finally block restores the root because later tests in the collection need
            // it.
            Environment.SetEnvironmentVariable("EOSPKI_STORES", _f.Root + "-missing");
            try
            {
                Assert.False(SignHelper.CheckCarma(ref error));
                Assert.Contains("Не удалось инициализировать модуль BRIRARIACrypto", error);
            }
            finally
            {
                Environment.SetEnvironmentVariable("EOSPKI_STORES", _f.Root);
            }
        }

        [Fact]
        public void SignedFileVerifiesUntilChanged()
        {
            var file = Path.Combine(_f.Root, "doc.txt");
            var sig = file + ".sig";
            File.WriteAllText(file, "Документ");
            // The certificate is chosen by serial number, here in lower case. Signing must leave
            // no "_s" file next to the source.
            File.WriteAllBytes(sig, SignHelper.Sign(file, _f.Good.SerialNumber.ToLower(), Stores));
            Assert.False(File.Exists(file + "_s"));
            Dictionary<string, string> result = null;
            Assert.True(SignHelper.Verify(file, sig, Stores, ref result));
            Assert.Equal("True", result["EdsIsValid"]);
            Assert.Equal(_f.Good.Subject, result["MainSign1.SignCert.Description"]);
            Assert.Equal("Начальник отдела", result["MainSign1.SignCert.SubjectTags.T"]);

            // Paths missing from the sign info, whether under MainSign1 or VerifyResult, come back
            // as null instead of throwing.
            var info = SignHelper.GetSignInfo(new Crypto2Class(), "", sig);
            var fields = SignHelper.GetSignFields(info, "MainSign1.SignCert.Issuer", "MainSign1.No.Such", "VerifyResult.X");
            Assert.Equal(_f.Good.Issuer, fields["MainSign1.SignCert.Issuer"]);
            Assert.Null(fields["MainSign1.No.Such"]);
            Assert.Null(fields["VerifyResult.X"]);

            var bytes = File.ReadAllBytes(file);
            // Flipping one bit of the signed file leaves the signature readable, but verification
            // then reports "DONE Invalid".
            bytes[0] ^= 1;
            File.WriteAllBytes(file, bytes);
            Assert.False(SignHelper.Verify(file, sig, Stores, ref result));
            Assert.Equal("DONE Invalid", result["VerifyResult"]);
            Assert.Equal("False", result["EdsIsValid"]);
        }

        [Fact]
        public void SignedBytesVerifyUntilTheirContentChanges()
        {
            var data = new byte[] { 1, 2, 3 };
            var sig = Path.Combine(_f.Root, "bytes.sig");
            File.WriteAllBytes(sig, SignHelper.Sign(data, _f.Good.SerialNumber, "sslm:My"));
            Assert.True(SignHelper.Verify("", sig, "sslm:My"));
            var broken = File.ReadAllBytes(sig);
            // The signature embeds the signed bytes. The first place where 1, 2, 3 occur is found
            // and one bit there is flipped; the range stops two short of the end so that Take(3)
            // always gets three bytes.
            var at = Enumerable.Range(0, broken.Length - 2).First(i => broken.Skip(i).Take(3).SequenceEqual(data));
            broken[at] ^= 1;
            File.WriteAllBytes(sig, broken);
            Assert.False(SignHelper.Verify("", sig, "sslm:My"));
        }
    }
}
