using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1AnswerAdjustDet : StreamparserMessage
    {
        public StreamparserMessageMephisto1AnswerAdjustDet()
            : base()
        {
            Id = 14;
            Name = "AnswerAdjustDet";
            UniqueName = "AnswerAdjustDet";

            CAdjustDet AdjustDetblock = new CAdjustDet
            {
                Name = "AdjustDetR0",
                UniqueName = "AdjustDetR0",
            };
            Item<ushort> Codeitem = new Item<ushort>(AdjustDetblock)
            {
                UniqueName = "CodeR0",
                Name = "Code",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<short> Versionitem = new Item<short>(AdjustDetblock)
            {
                UniqueName = "VersionR0",
                Name = "Version",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<short> Validitem = new Item<short>(AdjustDetblock)
            {
                UniqueName = "ValidR0",
                Name = "Valid",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendU0Cntitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendU0CntR0",
                Name = "PendU0Cnt",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendU0Sigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendU0SigmaR0",
                Name = "PendU0Sigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendU1Cntitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendU1CntR0",
                Name = "PendU1Cnt",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendU1Sigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendU1SigmaR0",
                Name = "PendU1Sigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPtaLitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPtaLR0",
                Name = "DistoPtaL",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPtaSigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPtaSigmaR0",
                Name = "DistoPtaSigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPtbLitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPtbLR0",
                Name = "DistoPtbL",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPtbSigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPtbSigmaR0",
                Name = "DistoPtbSigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPta2Litem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPta2LR0",
                Name = "DistoPta2L",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> DistoPta2Sigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "DistoPta2SigmaR0",
                Name = "DistoPta2Sigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendPtaCntitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendPtaCntR0",
                Name = "PendPtaCnt",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> PendPtaSigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "PendPtaSigmaR0",
                Name = "PendPtaSigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> AnglePtaCntitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "AnglePtaCntR0",
                Name = "AnglePtaCnt",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> AnglePtaSigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "AnglePtaSigmaR0",
                Name = "AnglePtaSigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> AnglePta2Cntitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "AnglePta2CntR0",
                Name = "AnglePta2Cnt",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> AnglePta2Sigmaitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "AnglePta2SigmaR0",
                Name = "AnglePta2Sigma",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> EncoderBoxitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "EncoderBoxR0",
                Name = "EncoderBox",
                ValueIsWritable = true,
                IsSerializable = true,
            };
            Item<double> EncoderDistoitem = new Item<double>(AdjustDetblock)
            {
                UniqueName = "EncoderDistoR0",
                Name = "EncoderDisto",
                ValueIsWritable = true,
                IsSerializable = true,
            };

            AdjustDetblock.Children.Add(Codeitem);
            AdjustDetblock.Children.Add(Versionitem);
            AdjustDetblock.Children.Add(Validitem);
            AdjustDetblock.Children.Add(PendU0Cntitem);
            AdjustDetblock.Children.Add(PendU0Sigmaitem);
            AdjustDetblock.Children.Add(PendU1Cntitem);
            AdjustDetblock.Children.Add(PendU1Sigmaitem);
            AdjustDetblock.Children.Add(DistoPtaLitem);
            AdjustDetblock.Children.Add(DistoPtaSigmaitem);
            AdjustDetblock.Children.Add(DistoPtbLitem);
            AdjustDetblock.Children.Add(DistoPtbSigmaitem);
            AdjustDetblock.Children.Add(DistoPta2Litem);
            AdjustDetblock.Children.Add(DistoPta2Sigmaitem);
            AdjustDetblock.Children.Add(PendPtaCntitem);
            AdjustDetblock.Children.Add(PendPtaSigmaitem);
            AdjustDetblock.Children.Add(AnglePtaCntitem);
            AdjustDetblock.Children.Add(AnglePtaSigmaitem);
            AdjustDetblock.Children.Add(AnglePta2Cntitem);
            AdjustDetblock.Children.Add(AnglePta2Sigmaitem);
            AdjustDetblock.Children.Add(EncoderBoxitem);
            AdjustDetblock.Children.Add(EncoderDistoitem);


            RootBlock[0] = AdjustDetblock;
        }



        public CAdjustDet Data{get { return (CAdjustDet)RootBlock[0]; }}
        public class CAdjustDet : Block
        {
          public UInt16 ItemCode
          {
            get
            {
              return (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value;
            }
          }
          public Int16 ItemVersion
          {
            get
            {
              return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Version").Value = value;
            }
          }
          public Int16 ItemValid
          {
            get
            {
              return (Int16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Valid").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Valid").Value = value;
            }
          }
          public Double ItemPendU0Cnt
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU0Cnt").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU0Cnt").Value = value;
            }
          }
          public Double ItemPendU0Sigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU0Sigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU0Sigma").Value = value;
            }
          }
          public Double ItemPendU1Cnt
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU1Cnt").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU1Cnt").Value = value;
            }
          }
          public Double ItemPendU1Sigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU1Sigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendU1Sigma").Value = value;
            }
          }
          public Double ItemDistoPtaL
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtaL").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtaL").Value = value;
            }
          }
          public Double ItemDistoPtaSigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtaSigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtaSigma").Value = value;
            }
          }
          public Double ItemDistoPtbL
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtbL").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtbL").Value = value;
            }
          }
          public Double ItemDistoPtbSigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtbSigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPtbSigma").Value = value;
            }
          }
          public Double ItemDistoPta2L
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPta2L").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPta2L").Value = value;
            }
          }
          public Double ItemDistoPta2Sigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPta2Sigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DistoPta2Sigma").Value = value;
            }
          }
          public Double ItemPendPtaCnt
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendPtaCnt").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendPtaCnt").Value = value;
            }
          }
          public Double ItemPendPtaSigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendPtaSigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "PendPtaSigma").Value = value;
            }
          }
          public Double ItemAnglePtaCnt
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePtaCnt").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePtaCnt").Value = value;
            }
          }
          public Double ItemAnglePtaSigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePtaSigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePtaSigma").Value = value;
            }
          }
          public Double ItemAnglePta2Cnt
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePta2Cnt").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePta2Cnt").Value = value;
            }
          }
          public Double ItemAnglePta2Sigma
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePta2Sigma").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "AnglePta2Sigma").Value = value;
            }
          }
          public Double ItemEncoderBox
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EncoderBox").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EncoderBox").Value = value;
            }
          }
          public Double ItemEncoderDisto
          {
            get
            {
              return (Double)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EncoderDisto").Value;
            }
            set
            {
              Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EncoderDisto").Value = value;
            }
          }
        }
    }
}
