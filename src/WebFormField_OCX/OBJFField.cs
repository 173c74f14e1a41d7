using KernelManageObject;
using KernFileIO;
using LMHypPageWRP11;
using LMWebCreatorKernelRes11;

using System.Runtime.CompilerServices;

using Microsoft.VisualBasic.CompilerServices;

using System.Windows.Forms;
using System;
using Microsoft.VisualBasic;
using LMHypKernelWrp11;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;

using KernManage;
using System.Resources;
using System.Reflection;

namespace BrilaVel
{
    public class OBJFField : CLMManageObject
    {
        private LMHypKernelWrp11.CLMKernel m_kernel;
        public enum EFormType
        {
            TYPE_NULL = 0,
            TYPE_INPUTTEXT = 1,
            TYPE_INPUTLISTBOX = 2,
            TYPE_INPUTCOMBOBOX = 3,
            TYPE_INPUTCHECKBOX = 4,
            TYPE_INPUTRADIOBOX = 5,
            TYPE_INPUTHIDDEN = 6,
            TYPE_INPUTBUTTON = 7,
            TYPE_CAPTCHA = 8,
            TYPE_FILE = 9
        }

        public enum EWrapType
        {
            TYPE_DEFAULT = 1,
            TYPE_OFF = 2,
            TYPE_PHYSICAL = 3,
            TYPE_VIRTUAL = 4
        }

        public class CValue
        {
            public string m_associatevalue;
            public string m_value;
            public bool m_selected;
        }

        public CKernelManage m_kernelmanage;
        public string m_OwnerForm;
        public int m_size;
        public int m_maxlength;
        public int m_cols;
        public int m_rows;
        public string m_Variable;
        public string m_Value;
        public CValue[] m_ListValue;
        public int m_buttonaction;
        public bool m_checked;
        public bool m_password;
        public bool m_multilines;
        public bool m_allowmultiselect;
        public bool m_enabled;
        public bool m_required;
        public bool m_mustdigit;
        public bool m_mustalpha;
        public bool m_mustmail;
        public EWrapType m_wraptype;
        public EFormType m_type;
        public string m_publickey;
        public string m_privatekey;
        public string m_theme;
        public System.Drawing.Bitmap m_bmpRadioCheck;
        public System.Drawing.Bitmap m_bmpRadioUnCheck;
        public System.Drawing.Bitmap m_bmpCheckCheck;
        public System.Drawing.Bitmap m_bmpCheckUnCheck;
        public System.Drawing.Bitmap m_bmpComboDown;
        public System.Drawing.Bitmap m_bmpArrowDown;
        public System.Drawing.Bitmap m_bmpArrowUp;
        public System.Drawing.Bitmap m_bmpArrowUpDown;
        public System.Drawing.Bitmap m_bmpInputTextThumbnail;
        public System.Drawing.Bitmap m_bmpInputRadioThumbnail;
        public System.Drawing.Bitmap m_bmpInputCheckThumbnail;
        public System.Drawing.Bitmap m_bmpInputComboThumbnail;
        public System.Drawing.Bitmap m_bmpInputListThumbnail;
        public System.Drawing.Bitmap m_bmpInputHiddenThumbnail;
        public System.Drawing.Bitmap m_bmpInputButtonThumbnail;
        public System.Drawing.Bitmap m_bmpCaptchaThumbnail;
        public System.Drawing.Bitmap m_bmpCaptchaThumbnail_clean;
        public System.Drawing.Bitmap m_bmpCaptchaThumbnail_white;
        public System.Drawing.Bitmap m_bmpCaptchaThumbnail_blackglass;
        public System.Drawing.Bitmap m_bmpFileThumbnail;
        private ResourceManager m_ResMan;
        private float fontpointsize;

        public OBJFField()
        {
            m_OwnerForm = "";
            m_size = -1;
            m_maxlength = -1;
            m_cols = -1;
            m_rows = -1;
            m_Variable = "";
            m_Value = "";
            m_ListValue = new CValue[0];
            m_buttonaction = 1;
            m_checked = false;
            m_password = false;
            m_multilines = false;
            m_allowmultiselect = false;
            m_enabled = true;
            m_required = false;
            m_mustdigit = false;
            m_mustalpha = false;
            m_mustmail = false;
            m_wraptype = EWrapType.TYPE_DEFAULT;
            m_type = EFormType.TYPE_INPUTTEXT;
            m_publickey = "";
            m_privatekey = "";
            m_theme = "Red";
            m_ResMan = new ResourceManager("BrilaVel.strings", this.GetType().Assembly);

            fontpointsize = 9.5f;
        }

        private void AddEventsActions()
        {
            object names;
            object descriptions;
            m_objectwrp.GetEventsName(out names);
            m_objectwrp.GetEventsDescription(out descriptions);
            string[] eventsnames = (string[])names;
            string[] eventsdescription = (string[])descriptions;
            int eventslength = eventsnames.Count<string>();

            int inc = 10;
            if (m_type != EFormType.TYPE_INPUTCOMBOBOX && m_type != EFormType.TYPE_INPUTLISTBOX)
                inc = inc + 1;

            eventsnames = (string[])Utils.CopyArray(eventsnames, new string[eventslength + inc + 1]);
            eventsdescription = (string[])Utils.CopyArray(eventsdescription, new string[eventslength + inc + 1]);

            eventsnames[eventslength] = "OnEnable";
            eventsdescription[eventslength] = m_ResMan.GetString("RES_EVENT_OnEnable");
            eventsnames[eventslength+1] = "OnDisable";
            eventsdescription[eventslength + 1] = m_ResMan.GetString("RES_EVENT_OnDisable");
            eventsnames[eventslength + 2] = "OnClick";
            eventsdescription[eventslength+2] = m_ResMan.GetString("RES_EVENT_OnClick");
            eventsnames[eventslength + 3] = "OnMouseDown";
            eventsdescription[eventslength + 3] = m_ResMan.GetString("RES_EVENT_OnMouseDown");
            eventsnames[eventslength + 4] = "OnMouseUp";
            eventsdescription[eventslength + 4] = m_ResMan.GetString("RES_EVENT_OnMouseUp");
            eventsnames[eventslength + 5] = "OnEnter";
            eventsdescription[eventslength + 5] = m_ResMan.GetString("RES_EVENT_OnEnter");
            eventsnames[eventslength + 6] = "OnLeave";
            eventsdescription[eventslength + 6] = m_ResMan.GetString("RES_EVENT_OnLeave");
            eventsnames[eventslength + 7] = "OnChange";
            eventsdescription[eventslength + 7] = m_ResMan.GetString("RES_EVENT_OnChange");
            eventsnames[eventslength + 8] = "OnKeyDown";
            eventsdescription[eventslength + 8] = m_ResMan.GetString("RES_EVENT_OnKeyDown");
            eventsnames[eventslength + 9] = "OnKeyPress";
            eventsdescription[eventslength + 9] = m_ResMan.GetString("RES_EVENT_OnKeyPress");
            eventsnames[eventslength + 10] = "OnKeyUp";
            eventsdescription[eventslength + 10] = m_ResMan.GetString("RES_EVENT_OnKeyUp");
            if (m_type != EFormType.TYPE_INPUTCOMBOBOX && m_type != EFormType.TYPE_INPUTLISTBOX)
            {
                eventsnames[eventslength + 11] = "OnSelect";
                eventsdescription[eventslength + 11] = m_ResMan.GetString("RES_EVENT_OnSelect");
            }
            names = eventsnames;
            descriptions = eventsdescription;
            m_objectwrp.SetEventsNameDescription(ref names, ref descriptions);

            m_objectwrp.GetActionsName(out names);
            m_objectwrp.GetActionsDescription(out descriptions);
            string[] actionsnames = (string[])names;
            string[] actionsdescription = (string[])descriptions;
            eventslength = actionsnames.Count<string>();
            actionsnames = (string[])Utils.CopyArray(actionsnames, new string[eventslength + 2 + 1]);
            actionsdescription = (string[])Utils.CopyArray(actionsdescription, new string[eventslength + 2 + 1]);
            actionsnames[eventslength] = "Enable();";
            actionsdescription[eventslength] = m_ResMan.GetString("RES_ACTION_ENABLE");
            actionsnames[eventslength + 1] = "Disable();";
            actionsdescription[eventslength + 1] = m_ResMan.GetString("RES_ACTION_DISABLE");
            actionsnames[eventslength + 2] = "ToggleEnableState();";
            actionsdescription[eventslength + 2] = m_ResMan.GetString("RES_ACTION_TOGGLEENABLESTATE");
            names = actionsnames;
            descriptions = actionsdescription;
            m_objectwrp.SetActionsNameDescription(ref names, ref descriptions);
        }

        public override void Init(object objet)
        {
            m_privateobjectwrp = objet;
            object kernel;
            m_objectwrp.GetKernel(out kernel);
            m_kernel = (LMHypKernelWrp11.CLMKernel)kernel;
            m_kernelmanage = new CKernelManage();

            this.m_netcomclass = new FormFieldPropertyClass(m_objectwrp, this);

            m_bmpRadioCheck = (System.Drawing.Bitmap)m_ResMan.GetObject("EditRadioCheck");
            m_bmpRadioCheck.MakeTransparent(Color.Magenta);
            m_bmpRadioUnCheck = (System.Drawing.Bitmap)m_ResMan.GetObject("EditRadioUnCheck");
            m_bmpRadioUnCheck.MakeTransparent(Color.Magenta);
            m_bmpCheckCheck = (System.Drawing.Bitmap)m_ResMan.GetObject("EditCheckCheck");
            m_bmpCheckCheck.MakeTransparent(Color.Magenta);
            m_bmpCheckUnCheck = (System.Drawing.Bitmap)m_ResMan.GetObject("EditCheckUnCheck");
            m_bmpCheckUnCheck.MakeTransparent(Color.Magenta);
            m_bmpComboDown = (System.Drawing.Bitmap)m_ResMan.GetObject("EditComboDown");
            m_bmpArrowDown = (System.Drawing.Bitmap)m_ResMan.GetObject("EditArrowDown");
            m_bmpArrowUp = (System.Drawing.Bitmap)m_ResMan.GetObject("EditArrowUp");
            m_bmpArrowUpDown = (System.Drawing.Bitmap)m_ResMan.GetObject("EditArrowUpDown");
            m_bmpInputTextThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputText");
            m_bmpInputTextThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputRadioThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputRadio");
            m_bmpInputRadioThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputCheckThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputCheck");
            m_bmpInputCheckThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputComboThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputCombo");
            m_bmpInputComboThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputListThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputList");
            m_bmpInputListThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputHiddenThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputHidden");
            m_bmpInputHiddenThumbnail.MakeTransparent(Color.Magenta);
            m_bmpInputButtonThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("ThumbnailInputButton");
            m_bmpInputButtonThumbnail.MakeTransparent(Color.Magenta);
            m_bmpCaptchaThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("captcha_thumb");
            m_bmpCaptchaThumbnail_clean = (System.Drawing.Bitmap)m_ResMan.GetObject("captcha_clean_thumb");
            m_bmpCaptchaThumbnail_white = (System.Drawing.Bitmap)m_ResMan.GetObject("captcha_white_thumb");
            m_bmpCaptchaThumbnail_blackglass =(System.Drawing.Bitmap)m_ResMan.GetObject("captcha_blackglass_thumb");
            m_bmpFileThumbnail = (System.Drawing.Bitmap)m_ResMan.GetObject("file_img_thumb");

            AddEventsActions();

            RecalcFormField();

            SupportsApparition = true;
        }

        public override bool CanCreateObject()
        {
            string[] listform = null;
            LoadListFormName(ref listform);
            if (listform.Count<string>() > 0)
                return true;
            else
            {
                Interaction.MsgBox(m_ResMan.GetString("RES_MUST_HAVE_FORM"), MsgBoxStyle.Exclamation, m_ResMan.GetString("RES_ERROR"));
                return false;
            }
            
        }

        public override string ObjectName
        {
            get
            {
                if(m_objectwrp == null) return "";
                return m_objectwrp.objectname;
            }
        }

        public LMHypKernelWrp11.CLMObject m_objectwrp
        {
            get
            {
                return (LMHypKernelWrp11.CLMObject)m_privateobjectwrp;
            }
        }

        public void RecalcFormField()
        {
            if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) == 0)
            {
                int w;
                int h;
                System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero);
                System.Drawing.Font editFont = new Font(m_kernel.GetEditFont(), fontpointsize, FontStyle.Regular, GraphicsUnit.Point);
                System.Drawing.SizeF textSize = g.MeasureString("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz", editFont);
                int averageCharW = 6;
                if (m_type == EFormType.TYPE_INPUTBUTTON)
                {
                    textSize = g.MeasureString(m_Value, editFont);
                    if (textSize.Width == 0)
                        textSize.Width = 9;
                }
                switch (m_type)
                {
                    case EFormType.TYPE_INPUTHIDDEN:
                        m_objectwrp.w = 60;
                        m_objectwrp.h = 22;
                        break;
                    case EFormType.TYPE_INPUTTEXT:
                        if (m_multilines)
                        {
                            h = (int)Math.Round(textSize.Height + 6);
                            
                            if (m_cols == -1) w = 182;
                            else
                            {
                                if (m_cols < 3) m_cols = 3;
                                w = m_cols * (averageCharW - 1) + 26;
                            }
                            
                            if (m_rows == -1)
                                h = (int)Math.Round((3 * textSize.Height + 4));
                            else
                            {
                                if(m_rows < 3) m_rows = 3;
                                h = (int)Math.Round(m_rows * textSize.Height + 6);
                            }

                            m_objectwrp.w = w;
                            m_objectwrp.h = h;
                        }
                        else
                        {
                            h = (int)Math.Round(textSize.Height + 6);

                            if (m_size == -1)
                                w = 143;
                            else
                            {
                                w = m_size * (averageCharW - 1) + 26;
                            }

                            m_objectwrp.w = w;
                            m_objectwrp.h = h;
                        }
                        break;
                    case EFormType.TYPE_INPUTCHECKBOX:
                        m_objectwrp.w = 13;
                        m_objectwrp.h = 13;
                        break;
                    case EFormType.TYPE_INPUTRADIOBOX:
                        m_objectwrp.w = 12;
                        m_objectwrp.h = 12;
                        break;
                    case EFormType.TYPE_INPUTLISTBOX:
                        int maxlength = 1;
                        int index1 = Information.UBound(m_ListValue, 1);
                        for(int i = 0; i <= index1; i = i + 1)
                        {
                            int l = m_ListValue[i].m_value.Length;
                            if (l > maxlength) maxlength = l;
                        }
                        w = maxlength * (averageCharW - 1) + 26;
                        int size = 1;
                        if (m_size > 0) size = m_size;

                        h = (int)Math.Round(size * textSize.Height + 6);
                            
                        m_objectwrp.w = w;
                        m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_INPUTCOMBOBOX:
                        maxlength = 1;
                        index1 = Information.UBound(m_ListValue, 1);
                        for (int i = 0; i <= index1; i = i + 1)
                        {
                            int l = m_ListValue[i].m_value.Length;
                            if (l > maxlength) maxlength = l;
                        }
                        w = maxlength * (averageCharW - 1) + 26;
                        
                        m_objectwrp.w = w;
                        m_objectwrp.h = (int)Math.Round(textSize.Height + 6);
                        break;
                    case EFormType.TYPE_INPUTBUTTON:
                            h = (int)Math.Round(textSize.Height + 7);
                            w = (int)Math.Round(3d * textSize.Width / 2d + 0.5);
                            m_objectwrp.w = w;
                            m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_CAPTCHA:
                        if (m_theme == "Clean")
                        {
                            h = 108;
                            w = 442;
                        }
                        else
                        {
                            h = 129;
                            w = 318;
                        }
                        m_objectwrp.w = w;
                        m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_FILE:
                        m_objectwrp.w = 174;
                        m_objectwrp.h = 22;
                        break;
                }
                g.Dispose();
                editFont.Dispose();
                m_kernel.ReflectSizeChange(ObjectName);
                m_kernel.ReflectPropertyChange(ObjectName);
            }
            else
            {
                int w;
                int h;
                System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero);
                System.Drawing.Font editFont = new Font(m_kernel.GetEditFont(), fontpointsize, FontStyle.Regular, GraphicsUnit.Point);
                System.Drawing.SizeF textSize = g.MeasureString("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz", editFont);
                if (m_type == EFormType.TYPE_INPUTBUTTON)
                {
                    textSize = g.MeasureString(m_Value, editFont);
                    if (textSize.Width == 0)
                        textSize.Width = 9;
                }
                switch (m_type)
                {
                    case EFormType.TYPE_INPUTHIDDEN:
                        m_objectwrp.h = 22;
                        break;
                    case EFormType.TYPE_INPUTTEXT:
                        if (m_multilines)
                        {
                        }
                        else
                        {
                            h = (int)Math.Round(textSize.Height + 6);
                            m_objectwrp.h = h;
                        }
                        break;
                    case EFormType.TYPE_INPUTCHECKBOX:
                        m_objectwrp.w = 13;
                        m_objectwrp.h = 13;
                        break;
                    case EFormType.TYPE_INPUTRADIOBOX:
                        m_objectwrp.w = 12;
                        m_objectwrp.h = 12;
                        break;
                    case EFormType.TYPE_INPUTLISTBOX:
                        break;
                    case EFormType.TYPE_INPUTCOMBOBOX:
                        h = (int)Math.Round(textSize.Height + 6);
                        m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_INPUTBUTTON:
                        h = (int)Math.Round(textSize.Height + 7);
                        w = (int)Math.Round(3d * textSize.Width / 2d + 0.5);
                        m_objectwrp.w = w;
                        m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_CAPTCHA:
                        if (m_theme == "Clean")
                        {
                            h = 108;
                            w = 442;
                        }
                        else
                        {
                            h = 129;
                            w = 318;
                        }
                        m_objectwrp.w = w;
                        m_objectwrp.h = h;
                        break;
                    case EFormType.TYPE_FILE:
                        m_objectwrp.h = 22;
                        break;
                }
                g.Dispose();
                editFont.Dispose();
                m_kernel.ReflectSizeChange(ObjectName);
                m_kernel.ReflectPropertyChange(ObjectName);
            }
        }

        public void LoadListVariable(ref string[] listvar)
        {
            listvar = new string[0];

            object names;
            m_kernel.GetListObjectName(out names);
            string[] listname = (string[])names;
            if (listname == null)
                return;
            int nl = listname.Count<string>() - 1;

            for (int i = 1; i <= nl; i++)
            {
                CLMManageObject manageobject = m_kernelmanage.GetManageObjectFromName(m_kernel, listname[i]);
                if (manageobject == null)
                {
                    continue;
                }
                else if (Strings.StrComp(manageobject.ObjectName, "", CompareMethod.Binary) == 0)
                {
                    continue;
                }
                
                if (manageobject is OBJFField)
                {
                    if (Strings.StrComp(((OBJFField)manageobject).m_Variable, "", CompareMethod.Binary)!=0)
                    {
                        int nb2 = listvar.Count<string>();
                        listvar = (string[])Utils.CopyArray(listvar, new string[nb2 + 1]);
                        listvar[nb2] = ((OBJFField)manageobject).m_Variable;
                    }
                }
            }
        }

        public void LoadListFormName(ref string[] listform)
        {
            listform = new string[0];

            object names;
            m_kernel.GetListObjectName(out names);
            string[] listname = (string[])names;
            if (listname == null)
                return;
            int nl = listname.Count<string>() - 1;

            for (int i = 1; i <= nl; i++)
            {
                CLMManageObject manageobject = m_kernelmanage.GetManageObjectFromName(m_kernel, listname[i]);
                if (manageobject == null)
                {
                    continue;
                }
                else if (Strings.StrComp(manageobject.ObjectName, "", CompareMethod.Binary) == 0)
                {
                    continue;
                }

                string name = manageobject.GetType().Name;
                if (Strings.StrComp(name, "OBJForm", CompareMethod.Binary) == 0)
                {
                    int nb2 = listform.Count<string>();
                    listform = (string[])Utils.CopyArray(listform, new string[nb2 + 1]);
                    listform[nb2] = manageobject.ObjectName;
                }
            }
        }

        public string LoadValue(KernFileIO.KernFileIO fio)
        {
            string strBuffer = "";
            string ret = "";
            while (true)
            {
                fio.LoadStringW(ref strBuffer);
                if (Strings.StrComp(strBuffer, "[Value]", CompareMethod.Binary) == 0)
                    break;
            }
            while (true)
            {
                fio.LoadStringW(ref strBuffer);

                if (Strings.StrComp(strBuffer, "[/Value]", CompareMethod.Binary) == 0)
                    break;
                if (Strings.StrComp(strBuffer, "", CompareMethod.Binary) != 0)
                    ret += strBuffer;
            }
            return ret;
        }

        public void LoadListFromValue()
        {
            string[] splited = Strings.Split(m_Value, "{");
            string value;
            string associate;
            bool selected;
            int nl2 = (int)Math.Round(splited.Count<string>() / 3d);
            if (nl2 == 0)
                return;
            m_ListValue = new CValue[nl2];

            int k = 0;
            int nl = nl2 - 1;
            for(int i = 0; i <= nl; i = i + 1)
            {
                k = i * 3;
                value = splited[k + 1].Replace("}", "").Trim();
                associate = splited[k + 2].Replace("}", "").Trim();
                selected = Conversions.ToBoolean(splited[k + 3].Replace("}", "").Trim());

                CValue MyValue = new CValue();
                MyValue.m_value = value;
                MyValue.m_associatevalue = associate;
                MyValue.m_selected = selected;

                m_ListValue[i] = MyValue;
            }
            
            m_Value = "";
        }

        public override bool Load(KernFileIO.KernFileIO fio)
        {
            string strBuffer = "";
            try
            {
                fio.LoadStringW(ref m_OwnerForm);
                if (Strings.StrComp(m_OwnerForm, "NULL", CompareMethod.Binary) == 0) m_OwnerForm = "";
                fio.LoadStringW(ref m_Variable);
                if (Strings.StrComp(m_Variable, "NULL", CompareMethod.Binary) == 0) m_Variable = "";
                fio.LoadStringW(ref strBuffer);
                string[] temp;
                temp = strBuffer.Split(new[] { ' ' });
                m_type = (EFormType)Conversions.ToInteger(temp[0]);
                m_checked = Conversions.ToBoolean(temp[1]);
                m_password = Conversions.ToBoolean(temp[2]);
                m_multilines = Conversions.ToBoolean(temp[3]);

                fio.LoadStringW(ref strBuffer);
                temp = strBuffer.Split(new[] { ' ' });
                m_size = Conversions.ToInteger(temp[0]);
                m_maxlength = Conversions.ToInteger(temp[1]);
                m_cols = Conversions.ToInteger(temp[2]);
                m_rows = Conversions.ToInteger(temp[3]);

                fio.LoadStringW(ref strBuffer);
                temp = strBuffer.Split(new[] { ' ' });
                m_wraptype = (EWrapType)Conversions.ToInteger(temp[0]);
                m_allowmultiselect = Conversions.ToBoolean(temp[1]);
                m_enabled = Conversions.ToBoolean(temp[2]);
                m_buttonaction = Conversions.ToInteger(temp[3]);

                fio.LoadStringW(ref strBuffer);
                temp = strBuffer.Split(new[] { ' ' });
                m_required = Conversions.ToBoolean(temp[0]);
                m_mustdigit = Conversions.ToBoolean(temp[1]);
                m_mustalpha = Conversions.ToBoolean(temp[2]);
                m_mustmail = Conversions.ToInteger(temp[3]) != 0;

                m_Value = LoadValue(fio);
                if(m_type == EFormType.TYPE_INPUTLISTBOX || m_type == EFormType.TYPE_INPUTCOMBOBOX)
                {
                    LoadListFromValue();
                    m_Value = "";
                }

                if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) != 0)
                {
                    fio.LoadStringW(ref m_publickey);
                    if (Strings.StrComp(m_publickey, "NULL", CompareMethod.Binary) == 0) m_publickey = "";
                    fio.LoadStringW(ref m_privatekey);
                    if (Strings.StrComp(m_privatekey, "NULL", CompareMethod.Binary) == 0) m_privatekey = "";
                    fio.LoadStringW(ref m_theme);
                    if (Strings.StrComp(m_theme, "", CompareMethod.Binary) == 0) m_theme = "Red";
                }

                RecalcFormField();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override string SetPageMarkerTag()
        {
            return "FORMFIELD {";
        }

        public override bool Save(KernFileIO.KernFileIO fio)
        {
            string strBuffer;
            strBuffer = m_OwnerForm;
            if (Strings.StrComp(strBuffer, "", CompareMethod.Binary) == 0) strBuffer = "NULL";
            fio.WriteString(strBuffer);
            strBuffer = m_Variable;
            if (Strings.StrComp(strBuffer, "", CompareMethod.Binary) == 0) strBuffer = "NULL";
            fio.WriteString(strBuffer);
            
            fio.WriteString(((int)m_type).ToString() + " " +
                                Convert.ToByte(m_checked).ToString() + " " +
                                Convert.ToByte(m_password).ToString() + " " +
                                Convert.ToByte(m_multilines).ToString() );

            fio.WriteString(m_size.ToString() + " " +
                               m_maxlength.ToString() + " " +
                               m_cols.ToString() + " " +
                               m_rows.ToString());

            fio.WriteString(((int)m_wraptype).ToString() + " " +
                                Convert.ToByte(m_allowmultiselect).ToString() + " " +
                                Convert.ToByte(m_enabled).ToString() + " " +
                                m_buttonaction.ToString());

            fio.WriteString(Convert.ToByte(m_required).ToString() + " " +
                                    Convert.ToByte(m_mustdigit).ToString() + " " +
                                    Convert.ToByte(m_mustalpha).ToString() + " " +
                                    Convert.ToByte(m_mustmail).ToString());

            fio.WriteString("[Value]");
            if(m_type == EFormType.TYPE_INPUTLISTBOX || m_type == EFormType.TYPE_INPUTCOMBOBOX)
            {
                int nl = m_ListValue.Count<CValue>() - 1;
                for(int i=0;i <= nl; i++)
                {
                    CValue Value = m_ListValue[i];
                    string l;
                    l = "{" + Value.m_value + "}" +
                        " {" +Value.m_associatevalue + "}";
                    l = l + " {" +Convert.ToByte(Value.m_selected).ToString() + "}";
                    fio.WriteString(l);
                }
            }
            else
            {
                fio.WriteString(m_Value);
            }
            fio.WriteString("[/Value]");

            if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) != 0)
            {
                strBuffer = m_publickey;
                if (Strings.StrComp(strBuffer, "", CompareMethod.Binary) == 0) strBuffer = "NULL";
                fio.WriteString(strBuffer);
                strBuffer = m_privatekey;
                if (Strings.StrComp(strBuffer, "", CompareMethod.Binary) == 0) strBuffer = "NULL";
                fio.WriteString(strBuffer);

                fio.WriteString(m_theme);
            }

            return true;
        }

        public override void Draw(Graphics graf, int xi, int yi, int wi, int hi)
        {

            System.Drawing.Font editFont = new Font(m_kernel.GetEditFont(), fontpointsize, FontStyle.Regular);
            switch (m_type)
            {
                case EFormType.TYPE_INPUTLISTBOX:
                    graf.FillRectangle(new SolidBrush(Color.White), xi, yi, wi, hi);
                    graf.DrawRectangle(new Pen(Color.Black), xi, yi, wi - 1, hi - 1);

                    int wArrow, hArrow;

                    int size = 1;
                    if (m_size > 0) size = m_size;
                    if (size >= 2)
                    {
                        wArrow = m_bmpArrowUp.Width;
                        hArrow = m_bmpArrowUp.Height;
                    }
                    else
                    {
                        wArrow = m_bmpArrowUpDown.Width;
                        hArrow = m_bmpArrowUpDown.Height;
                    }

                    graf.FillRectangle(new SolidBrush(Color.FromArgb(255, 250, 250, 250)),
                                            xi + wi - wArrow - 2, yi + 1, wArrow, hi - 2);

                    if (size >= 2)
                    {
                        graf.DrawImage(m_bmpArrowUp, xi + wi - wArrow - 1, yi + 1);
                        graf.DrawImage(m_bmpArrowDown, xi + wi - wArrow - 1, yi + hi - hArrow - 1);
                    }
                    else
                    {
                        graf.DrawImage(m_bmpArrowUpDown, xi + wi - wArrow - 1, yi + hi - hArrow - 1);
                    }

                    for (int i = 0; i < m_ListValue.Count<CValue>(); i++)
                    {
                        TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping;
                        TextRenderer.DrawText(graf, m_ListValue[i].m_value, editFont, new System.Drawing.Rectangle(xi + 1, yi + 2 + i * 16, wi - wArrow - 3, 16), Color.Black, flags);
                    }
                    break;
                case EFormType.TYPE_INPUTCOMBOBOX:
                    graf.FillRectangle(new SolidBrush(Color.White), xi, yi, wi, hi);
                    graf.DrawRectangle(new Pen(Color.Black), xi, yi, wi - 1, hi - 1);

                    string Selected = "";
                    for (int i = 0; i < m_ListValue.Count<CValue>(); i++)
                        if (m_ListValue[i].m_selected)
                        {
                            Selected = Selected + m_ListValue[i].m_value;
                            break;
                        }

                    int len = Selected.Length;

                    if (len > 0) // Add the caption 
                        TextRenderer.DrawText(graf, Selected, editFont, new Point(xi + 1, yi + 2), Color.Black, TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping);

                    int wDownArrow = m_bmpComboDown.Width;

                    graf.DrawImage(m_bmpComboDown, xi + wi - wDownArrow - 1, yi + 1);
                    break;

                case EFormType.TYPE_INPUTHIDDEN:
                    graf.FillRectangle(new SolidBrush(Color.LightGray), xi, yi, wi, hi);
                    graf.DrawRectangle(new Pen(Color.Black), xi, yi, wi - 1, hi - 1);

                    if (m_Value.Length > 0) // Add the caption
                        TextRenderer.DrawText(graf, m_Value, editFont, new Point(xi, yi + 3), Color.Black, TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping);
                    break;

                case EFormType.TYPE_INPUTTEXT:
                    graf.FillRectangle(new SolidBrush(Color.White), xi, yi, wi, hi);
                    graf.DrawRectangle(new Pen(Color.Black), xi, yi, wi - 1, hi - 1);

                    if (m_multilines)
                    {
                        int wArrow1 = m_bmpArrowUp.Width;
                        int hArrow1 = m_bmpArrowUp.Height;

                        graf.FillRectangle(new SolidBrush(Color.FromArgb(255, 250, 250, 250)),
                                            xi + wi - wArrow1 - 2, yi + 1, wArrow1, hi - 2);

                        Font courierFont = new Font("Courier New", fontpointsize, FontStyle.Regular);

                        TextFormatFlags flags = TextFormatFlags.ExternalLeading | TextFormatFlags.NoPrefix
                            | TextFormatFlags.WordBreak | TextFormatFlags.PreserveGraphicsClipping;
                        TextRenderer.DrawText(graf, m_Value, courierFont, new System.Drawing.Rectangle(xi + 1, yi + 1, wi - wArrow1 - 1 - 5, hi - 1), Color.Black, flags);

                        graf.DrawImage(m_bmpArrowUp, xi + wi - wArrow1 - 1, yi + 1);
                        graf.DrawImage(m_bmpArrowDown, xi + wi - wArrow1 - 1, yi + hi - hArrow1 - 1);
                    }
                    else
                    {
                        
                        if (m_password)
                        {
                            string s = "";
                            int nl = m_Value.Length - 1;
                            for (int i = 0; i <= nl; i++)
                                s = s + "*";
                            TextRenderer.DrawText(graf, s, editFont, new Point(xi + 1, yi + 3), Color.Black, TextFormatFlags.PreserveGraphicsClipping);
                        }
                        else
                        {
                            TextRenderer.DrawText(graf, m_Value, editFont, new Point(xi + 1, yi + 3), Color.Black, TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping);
                        }
                    }
                    break;

                case EFormType.TYPE_INPUTRADIOBOX:
                    if (m_checked)
                        graf.DrawImage(m_bmpRadioCheck, xi, yi);
                    else
                    {
                        graf.DrawImage(m_bmpRadioUnCheck, xi, yi);
                    }
                    break;
                case EFormType.TYPE_INPUTCHECKBOX:
                    if (m_checked)
                        graf.DrawImage(m_bmpCheckCheck, xi, yi);
                    else
                    {
                        graf.DrawImage(m_bmpCheckUnCheck, xi, yi);
                    }
                    break;

                case EFormType.TYPE_INPUTBUTTON:           // Draw a 'Button' style Button (for the Forms)
                    graf.DrawLine(new Pen(Color.FromArgb(255, 113, 111, 100)), xi + wi - 1, yi, xi + wi - 1, yi + hi - 1);
                    graf.DrawLine(Pens.White, xi, yi, xi + wi - 2, yi);
                    graf.DrawLine(Pens.White, xi, yi, xi, yi + hi);

                    Pen mypen = new Pen(Color.FromArgb(255, 172, 158, 163));
                    graf.DrawLine(mypen, xi + 1, yi + hi - 1, xi + wi - 2, yi + hi - 1);
                    graf.DrawLine(mypen, xi + wi - 2, yi + hi - 1, xi + wi - 2, yi + 1);

                    graf.FillRectangle(new SolidBrush(Color.FromArgb(255, 236, 233, 216)),
                                            xi + 1, yi + 1, wi - 3, hi - 2);

                    if (m_Value.Length > 0)
                    {
                        System.Drawing.SizeF textSize1 = graf.MeasureString(m_Value, editFont);

                        TextRenderer.DrawText(graf, m_Value, editFont, new Point(xi + (int)Math.Round((wi - textSize1.Width) / 2d) - 2, yi + 3), Color.Black, TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping);
                    }
                    break;

                case EFormType.TYPE_CAPTCHA:
                    switch (m_theme)
                    {
                        case "Red":
                            var captchaRed = (Image)m_ResMan.GetObject("captcha");
                            graf.DrawImage(captchaRed, xi, yi, 318, 129);
                            captchaRed.Dispose();
                            break;
                        case "White":
                            var captchaWhite = (Image)m_ResMan.GetObject("captcha_white");
                            graf.DrawImage(captchaWhite, xi, yi, 318, 129);
                            captchaWhite.Dispose();
                            break;
                        case "Blackglass":
                            var captchaBlackglass = (Image)m_ResMan.GetObject("captcha_blackglass");
                            graf.DrawImage(captchaBlackglass, xi, yi, 318, 129);
                            captchaBlackglass.Dispose();
                            break;
                        case "Clean":
                            var captchaClean = (Image)m_ResMan.GetObject("captcha_clean");
                            graf.DrawImage(captchaClean, xi, yi, 442, 108);
                            captchaClean.Dispose();
                            break;
                    }
                    break;
                case EFormType.TYPE_FILE:
                    var fileImage = (Image)m_ResMan.GetObject("file_img");
                    graf.DrawImage(fileImage, xi, yi, 174, 22);
                    fileImage.Dispose();
                    break;
            }
        }

        public override void DrawThumbnail(Graphics graf, int wi, int hi)
        {
            switch (m_type)
            {
                case EFormType.TYPE_INPUTTEXT:
                    graf.DrawImage(m_bmpInputTextThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTBUTTON:
                    graf.DrawImage(m_bmpInputButtonThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTCHECKBOX:
                    graf.DrawImage(m_bmpInputCheckThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTRADIOBOX:
                    graf.DrawImage(m_bmpInputRadioThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTCOMBOBOX:
                    graf.DrawImage(m_bmpInputComboThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTLISTBOX:
                    graf.DrawImage(m_bmpInputListThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_INPUTHIDDEN:
                    graf.DrawImage(m_bmpInputHiddenThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_CAPTCHA:
                    if (m_theme == "Clean")
                        graf.DrawImage(m_bmpCaptchaThumbnail_clean, 0, 0, wi, hi);
                    else if (m_theme == "White")
                        graf.DrawImage(m_bmpCaptchaThumbnail_white, 0, 0, wi, hi);
                    else if (m_theme == "Blackglass")
                        graf.DrawImage(m_bmpCaptchaThumbnail_blackglass, 0, 0, wi, hi);
                    else
                        graf.DrawImage(m_bmpCaptchaThumbnail, 0, 0, wi, hi);
                    break;
                case EFormType.TYPE_FILE:
                    graf.DrawImage(m_bmpFileThumbnail, 0, 0, wi, hi);
                    break;
            }
        }

        private void InputBaseTextHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, int size, int maxlength, bool enable, string value, string type)
        {
            string s = "";

            fio.WriteString("<DIV id=" + id + ">");
            s = "<input ";
            if (type != null && Strings.StrComp(type, "", CompareMethod.Binary) != 0)
                s = s + "type='" + type + "' ";
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + "' ";
            if (size >= 0)
                s = s + "size=" + Conversions.ToString(size) + " ";
            if (maxlength >= 0)
                s = s + "maxlength=" + Conversions.ToString(maxlength) + " ";
            if (value != null && Strings.StrComp(value, "", CompareMethod.Binary) != 0)
                s = s + "value='" + System.Net.WebUtility.HtmlEncode(value) + "' ";
            if (!enable)
                s = s + "disabled=true ";

            s = s + "onclick=FireEvent('" + id + "','_OnClick'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onchange=FireEvent('" + id + "','_OnChange'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeypress=FireEvent('" + id + "','_OnKeyPress'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + "onselect=FireEvent('" + id + "','_OnSelect'); ";
            s = s + ">";
            fio.WriteString(s);
            fio.WriteString("</DIV>");
        }

        
        private void InputTextAreaHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, int cols, int rows, string wrapbuffer, bool enable, string value)
        {

            if (rows < 3)
                rows = 3;

            fio.WriteString("<DIV id=" + id + ">");
            string s = "<textarea ";
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + "' ";
            if (cols >= 0)
                s = s + "cols=" + Conversions.ToString(cols) + " ";
            s = s + "rows=" + Conversions.ToString(rows) + " ";
            if ((wrapbuffer != null) && Strings.StrComp(wrapbuffer, "", CompareMethod.Binary) != 0)
                s = s + "wrap='" + wrapbuffer + "' ";
            if (!enable)
                s = s + "disabled=true ";

            s = s + "onclick=FireEvent('" + id + "','_OnClick'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onchange=FireEvent('" + id + "','_OnChange'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeypress=FireEvent('" + id + "','_OnKeyPress'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + "onselect=FireEvent('" + id + "','_OnSelect'); ";
            s = s + ">" + System.Net.WebUtility.HtmlEncode(value) + "</textarea>";
            fio.WriteString(s);
            fio.WriteString("</DIV>");
        }

        private void InputButtonHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, bool enable, string value, int buttonaction)
        {
            fio.WriteString("<DIV id=" + id + ">");
            string s = "<input type='Button'";
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + "' ";
            if (value != null && Strings.StrComp(value, "", CompareMethod.Binary) != 0)
                s = s + "value='" + System.Net.WebUtility.HtmlEncode(value) + "' ";
            if (!enable)
                s = s + "disabled=true ";

            if (m_buttonaction == 1)
                s = s + "onclick=ButonOnClickSubmit('" + id + "','" + form + "'); ";
            else if (m_buttonaction == 2)
                s = s + "onclick=ButonOnClickReset('" + id + "','" + form + "'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeypress=FireEvent('" + id + "','_OnKeyPress'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + "onselect=FireEvent('" + id + "','_OnSelect'); ";
            s = s + ">";
            fio.WriteString(s);
            fio.WriteString("</DIV>");
        }

        private void InputCheckBoxRadioHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, bool enable, string value, bool @checked, string type)
        {
            fio.WriteString("<DIV id=" + id + ">");
            string s = "<input type='" + type + "'";
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + "' ";
            if (value != null && Strings.StrComp(value, "", CompareMethod.Binary) != 0)
                s = s + "value='" + System.Net.WebUtility.HtmlEncode(value) + "' ";
            if (!enable)
                s = s + "disabled=true ";

            if (@checked)
                s = s + "checked ";

            s = s + "onclick=CheckRadioOnClick('" + id + "'); ";
            s = s + "onkeypress=CheckRadioOnKeyPress('" + id + "'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + "onselect=FireEvent('" + id + "','_OnSelect'); ";
            s = s + ">";
            fio.WriteString(s);
            fio.WriteString("</DIV>");
        }
        
        private void InputBaseListComboBoxHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, int size, bool allowmultiselect, bool enable)
        {
            fio.WriteString("<DIV id=" + id + ">");
            string s = "<select ";
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + (allowmultiselect ? "[]" : "") + "' ";
            if (!enable)
                s = s + "disabled=true ";
            if (size >= 0)
                s = s + "size='" + Conversions.ToString(size) + "' ";
            if (allowmultiselect)
                s = s + "multiple ";

            s = s + "onclick=FireEvent('" + id + "','_OnClick'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onchange=FireEvent('" + id + "','_OnChange'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeypress=FireEvent('" + id + "','_OnKeyPress'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + ">";
            fio.WriteString(s);
            int nl = m_ListValue.Count<CValue>() - 1;
            for(int i = 0; i <= nl; i = i + 1)
            {
                CValue ValueCoded = m_ListValue[i];
                s = "<option ";
                if (ValueCoded.m_selected)
                    s = s + "selected ";
                if (ValueCoded.m_associatevalue.Length > 0)
                    s = s + "value='" + System.Net.WebUtility.HtmlEncode(ValueCoded.m_associatevalue) + "'";
                else
                {
                    s = s + "value='" + System.Net.WebUtility.HtmlEncode(ValueCoded.m_value) + "'";
                }
                s = s + ">";
                s = s + System.Net.WebUtility.HtmlEncode(ValueCoded.m_value);
                s = s + "</option>";
                fio.WriteString(s);
            }
            fio.WriteString("</select>");
            fio.WriteString("</div>");

        }

        private void InputCaptchaHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, int size, bool allowmultiselect, bool enable)
        {
            fio.WriteString("<DIV id=" + id + ">");
            fio.WriteString("<script type=\"text/javascript\">");
            fio.WriteString("var RecaptchaOptions = { theme: '" + m_theme.ToLower() + "' };");
            fio.WriteString("</script>");

            object names;
            m_kernel.GetListObjectName(out names);
            string[] listname = (string[])names;
            object page;
            m_kernel.GetObjectFromName(listname[0], out page);
            LMHypPageWRP11.CLMPage pagewrp = (LMHypPageWRP11.CLMPage)page;
            fio.WriteString("<script type=\"text/javascript\" src=\"https://www.google.com/recaptcha/api/challenge?k=" + m_publickey + "&hl=" + ((LMHypPageWRP11.ILMPage)pagewrp).WebResLang.ToLower() + "\"></script>");

            fio.WriteString("<noscript>");
            fio.WriteString("<iframe src=\"https://www.google.com/recaptcha/api/noscript?k=" + m_publickey + " \" height=\"129\" width=\"318\" frameborder=\"0\"></iframe>");
            fio.WriteString("<textarea name=\"recaptcha_challenge_field\" rows=\"3\" cols=\"40\"></textarea><input type=\"hidden\" name=\"recaptcha_response_field\" value=\"manual_challenge\"/>");
            fio.WriteString("</noscript>");

            fio.WriteString("</div>");
        }

        private void InputFileHTML(KernFileIO.KernFileIO fio, string id, string form, string variable, int size, bool allowmultiselect, bool enable)
        {
            fio.WriteString("<DIV id=" + id + ">");
            string s;
            int w = 1;
            if (m_objectwrp.w > 100) w = (int)Math.Round((double)(m_objectwrp.w - 100) / 6);
            s = "<input type='file' size='" + Conversions.ToString(w) + "' ";
            
            if ((variable != null) && Strings.StrComp(variable, "", CompareMethod.Binary) != 0)
                s = s + "id='obj" + id + "' name='" + variable + "' ";

            s = s + "onclick=FireEvent('" + id + "','_OnClick'); ";
            s = s + "ondblclick=FireEvent('" + id + "','_OnDblClick'); ";
            s = s + "onmousedown=FireEvent('" + id + "','_OnMouseDown'); ";
            s = s + "onmouseup=FireEvent('" + id + "','_OnMouseUp'); ";
            s = s + "onfocus=FireEvent('" + id + "','_OnEnter'); ";
            s = s + "onblur=FireEvent('" + id + "','_OnLeave'); ";
            s = s + "onchange=FireEvent('" + id + "','_OnChange'); ";
            s = s + "onkeydown=FireEvent('" + id + "','_OnKeyDown'); ";
            s = s + "onkeypress=FireEvent('" + id + "','_OnKeyPress'); ";
            s = s + "onkeyup=FireEvent('" + id + "','_OnKeyUp'); ";
            s = s + ">";

            fio.WriteString(s);
            fio.WriteString("</div>");

        }

        public override bool ExportCSSObject(KernFileIO.KernFileIO fio, string strCSSObj, string strCSSFrame, string userid, int zindex, bool visible, int x, int y, int w, int h)
        {
            FormFieldExportCSS(fio, zindex, visible);
            return true;
        }

        public void FormFieldExportCSS(KernFileIO.KernFileIO fio, int zindex, bool visible)
        {
            int xx = m_objectwrp.x;
            int yy = m_objectwrp.y;
            int ww = m_objectwrp.w;
            int hh = m_objectwrp.h;

            if (m_type == EFormType.TYPE_INPUTRADIOBOX)
            {
                yy = yy - 3;
            }
            else if (m_type == EFormType.TYPE_INPUTCHECKBOX)
            {
                yy = yy - 2;
            }
            else if (m_type == EFormType.TYPE_INPUTTEXT)
            {
                if (m_multilines)
                {
                    hh = hh - 2;
                    ww = ww - 2;
                }
                else
                {
                    hh = hh - 4;
                    ww = ww - 4;
                }
            }

            var visiblename = visible ? "inherit" : "hidden";
            if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) == 0)
            {
                fio.WriteString("#" + this.ObjectName + " {visibility:" + visiblename + ";overflow:visible;position:absolute;z-index:" + zindex.ToString() + ";left:" + xx.ToString() + "px;top:" + yy.ToString() + "px;}");
            }
            else
            {
                fio.WriteString("#" + this.ObjectName + " {visibility:"+ visiblename + ";overflow:visible;position:absolute;z-index:" + zindex.ToString() + ";left:" + xx.ToString() + "px;top:" + yy.ToString() + "px;}");
                fio.WriteString("#obj" + this.ObjectName + " {width:" + ww.ToString() + "px;height:" + hh.ToString() + "px;padding:0;margin:0;}");
            }
        }

        public override bool ExportHTMLLayoutObjectPre(KernFileIO.KernFileIO fio, string strFrameStart, string strFrameEnd, string alt, string userid, ref int tab)
        {
            return true;
        }

        public void FormFieldExportHTMLLayout(KernFileIO.KernFileIO fio, string formname)
        {
            if (m_Variable == "")
                m_Variable = "v" + ObjectName;

            switch (m_type)
            {
                case EFormType.TYPE_INPUTTEXT:
                    string inputtype;
                    if (m_password)
                        inputtype = "password";
                    else if (m_multilines)
                        inputtype = "LMInputTextArea";
                    else
                        inputtype = "text";

                    var cols = -1;
                    var maxlength = -1;
                    if (m_multilines)
                    {
                        cols = m_cols;
                        maxlength = m_rows;
                    }
                    else
                    {
                        cols = m_size;
                        maxlength = m_maxlength;
                    }

                    if (m_multilines)
                    {
                        string wrapbuffer = "";
                        switch (m_wraptype)
                        {
                            case EWrapType.TYPE_OFF:
                                wrapbuffer = "OFF";
                                break;
                            case EWrapType.TYPE_PHYSICAL:
                                wrapbuffer = "PHYSICAL";
                                break;
                            case EWrapType.TYPE_VIRTUAL:
                                wrapbuffer = "VIRTUAL";
                                break;
                        }
                        InputTextAreaHTML(fio, ObjectName, formname, m_Variable, cols, maxlength, wrapbuffer, m_enabled, m_Value);
                    }
                    else
                    {
                        InputBaseTextHTML(fio, ObjectName, formname, m_Variable, cols, maxlength, m_enabled, m_Value, inputtype);
                    }
                    break;
                case EFormType.TYPE_INPUTHIDDEN:
                    InputBaseTextHTML(fio, ObjectName, formname, m_Variable, 0, 0, true, m_Value, "hidden");
                    break;
                case EFormType.TYPE_INPUTBUTTON:
                    InputButtonHTML(fio, ObjectName, formname, m_Variable, m_enabled, m_Value, m_buttonaction);
                    break;
                case EFormType.TYPE_INPUTCHECKBOX:
                    InputCheckBoxRadioHTML(fio, ObjectName, formname, m_Variable, m_enabled, m_Value, m_checked, "checkbox");
                    break;
                case EFormType.TYPE_INPUTRADIOBOX:
                    InputCheckBoxRadioHTML(fio, ObjectName, formname, m_Variable, m_enabled, m_Value, m_checked, "radio");
                    break;
                case EFormType.TYPE_INPUTLISTBOX:
                    int size = m_size;
                    if (size == -1)
                        size = 1;
                    InputBaseListComboBoxHTML(fio, ObjectName, formname, m_Variable, size, m_allowmultiselect, m_enabled);
                    break;
                case EFormType.TYPE_INPUTCOMBOBOX:
                    InputBaseListComboBoxHTML(fio, ObjectName, formname, m_Variable, -1, false, m_enabled);                   
                    break;
                case EFormType.TYPE_CAPTCHA:
                    InputCaptchaHTML(fio, ObjectName, formname, m_Variable, -1, false, m_enabled);
                    break;
                case EFormType.TYPE_FILE:
                    InputFileHTML(fio, ObjectName, formname, m_Variable, -1, false, m_enabled);
                    break;
            }
        }

        public override bool ExportToDHTML(KernFileIO.KernFileIO fio, string userid, string strBaseParam)
        {
            return true;
        }

        public void FormFieldExportToDHTML(KernFileIO.KernFileIO fio, string strBaseParam, string formname)
        {
            string s;
            string[] DojoAttr = LMWebCreatorKernelRes11.VBHelpers.LMSplitString(strBaseParam, ",");

            switch (m_type)
            {
                case EFormType.TYPE_INPUTTEXT:
                    s = "LMObjects[objindex++] = LMInputField(\"" + ObjectName + "\",\"" + formname + "\"," +
                            DojoAttr[1] + "," + DojoAttr[2] + "," + DojoAttr[3] + "," +
                            DojoAttr[4] + "," + DojoAttr[5] + "," + DojoAttr[6] + ",";

                    if (m_mustdigit)
                        s = s + "true,";
                    else
                        s = s + "false,";

                    if (m_mustalpha)
                        s = s + "true,";
                    else
                        s = s + "false,";

                    if (m_mustmail)
                        s = s + "true,";
                    else
                        s = s + "false,";

                    if (m_required)
                        s = s + "true";
                    else
                        s = s + "false";
                    s = s + ");";
                    fio.WriteString(s);
                    if (m_multilines)
                        fio.WriteString("if(is.ns && is.opera==false && is.safari==false) document." + formname + "." + m_Variable + ".rows--;");
                    break;
                case EFormType.TYPE_INPUTHIDDEN:
                    fio.WriteString("LMObjects[objindex++] = LMInputField(\"" + ObjectName + "\",\"" + formname + "\",0, " + DojoAttr[2] + ",null,0,null,0,false,false,false,false);");
                    break;
                case EFormType.TYPE_INPUTCHECKBOX:
                case EFormType.TYPE_INPUTRADIOBOX:
                    s = "LMObjects[objindex++] = LMInputField(\"" + ObjectName + "\",\"" + formname + "\"," +
                            DojoAttr[1] + "," + DojoAttr[2] + "," + DojoAttr[3] + "," +
                            DojoAttr[4] + "," + DojoAttr[5] + "," + DojoAttr[6] + ",";
                    s = s + "false,false,false,false);";
                    fio.WriteString(s);
                    break;
                case EFormType.TYPE_INPUTBUTTON:
                    fio.WriteString("LMObjects[objindex++] = LMInputButton(\"" + ObjectName + "\",\"" + formname + "\"," +
                                    DojoAttr[1] + "," + DojoAttr[2] + "," + DojoAttr[3] + "," +
                                    DojoAttr[4] + "," + DojoAttr[5] + "," + DojoAttr[6] + ");");
                    break;
            }
        }

        public override string GetPresetName()
        {
            return m_ResMan.GetString("RES_ABRVNAMEINPUT");
        }

        public override object GetPropertyClass()
        {
            return this.m_netcomclass;
        }

        public override string GetInfo()
        {
            return m_Variable;
        }

        public override void ShowTabElement(TabPage tab)
        {
            var tabelems = (Dictionary<string, object>)m_tabelems;
            var t = new TabFormField(this, m_objectwrp);
            if (!tabelems.ContainsKey(m_objectwrp.dllname))
            {
                t.BackColor = Color.FromKnownColor(KnownColor.Control);
                t.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                t.Init();
                tabelems.Add(m_objectwrp.dllname, t);
            }
            else
            {
                t = (TabFormField)tabelems[m_objectwrp.dllname];
                t.Reset(this, m_objectwrp);
            }
            tab.Controls.Add(t);
        }

        public override void SetTabOptions(object tab)
        {
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(tab, null, "Init", new object[]
            {
                this.m_objectwrp,
                this.m_ResMan.GetString("RES_ABRVNAMEFORM")
            }, null, null, null, true);
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(tab, null, "Visible", new object[]
            {
                true
            }, null, null);
        }

        public override void CopyFrom(CLMManageObject obj)
        {
            OBJFField objfield = (OBJFField)obj;
            this.m_OwnerForm = objfield.m_OwnerForm;
            this.m_size = objfield.m_size;
            this.m_maxlength = objfield.m_maxlength;
            this.m_cols = objfield.m_cols;
            this.m_rows = objfield.m_rows;
            this.m_Variable = objfield.m_Variable;
            this.m_Value = objfield.m_Value;
            this.m_buttonaction = objfield.m_buttonaction;
            this.m_checked = objfield.m_checked;
            this.m_password = objfield.m_password;
            this.m_multilines = objfield.m_multilines;
            this.m_allowmultiselect = objfield.m_allowmultiselect;
            this.m_enabled = objfield.m_enabled;
            this.m_required = objfield.m_required;
            this.m_mustdigit = objfield.m_mustdigit;
            this.m_mustalpha = objfield.m_mustalpha;
            this.m_mustmail = objfield.m_mustmail;
            this.m_wraptype = objfield.m_wraptype;
            this.m_type = objfield.m_type;
            this.m_publickey = objfield.m_publickey;
            this.m_privatekey = objfield.m_privatekey;
            this.m_theme = objfield.m_theme;

            this.m_ListValue = new OBJFField.CValue[objfield.m_ListValue.Count()];
            for (int i = 0; i <= objfield.m_ListValue.Count() - 1; i++)
            {
                this.m_ListValue[i] = new OBJFField.CValue();
                this.m_ListValue[i].m_associatevalue = objfield.m_ListValue[i].m_associatevalue;
                this.m_ListValue[i].m_value = objfield.m_ListValue[i].m_value;
                this.m_ListValue[i].m_selected = objfield.m_ListValue[i].m_selected;
            }
        }

        public override void GetDefaultWH(ref int w, ref int h)
        {
            w = m_objectwrp.w;
            h = m_objectwrp.h;
        }

        public override int WantLink()
        {
            return 0;
        }

        public override bool WantDefaultMouseEvents()
        {
            return false;
        }

        public override bool WantDefaultVisualActions()
        {
            return true;
        }

        public override bool WantDefaultControlBarActions()
        {
            return false;
        }

        public override void GetAnchorFlags(ref bool bMove, ref bool bForceProportional, ref bool bLeft, ref bool bTop, ref bool bRight, ref bool bBottom)
        {
            if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) != 0)
            {
                bMove = true;
                bForceProportional = false;
                bLeft = false;
                bTop = false;
                bRight = false;
                bBottom = false;

                switch (m_type)
                {
                    case EFormType.TYPE_CAPTCHA:
                        break;
                    case EFormType.TYPE_FILE:
                        bLeft = true;
                        bRight = true;
                        break;
                    case EFormType.TYPE_INPUTBUTTON:
                        bLeft = true;
                        bRight = true;
                        break;
                    case EFormType.TYPE_INPUTCHECKBOX:
                        bForceProportional = true;
                        break;
                    case EFormType.TYPE_INPUTCOMBOBOX:
                        bLeft = true;
                        bRight = true;
                        break;
                    case EFormType.TYPE_INPUTHIDDEN:
                        break;
                    case EFormType.TYPE_INPUTLISTBOX:
                        bLeft = true;
                        bRight = true;
                        bTop = true;
                        bBottom = true;
                        break;
                    case EFormType.TYPE_INPUTRADIOBOX:
                        bForceProportional = true;
                        break;
                    case EFormType.TYPE_INPUTTEXT:
                        bLeft = true;
                        bRight = true;
                        if (m_multilines)
                        {
                            bTop = true;
                            bBottom = true;
                        }
                        break;
                    case EFormType.TYPE_NULL:
                        break;
                };

                return;
            }
            bMove = true;
            bForceProportional = false;
            bLeft = false;
            bTop = false;
            bRight = false;
            bBottom = false;
        }
        public override void SetTabPosition(object tab)
        {
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(tab, null, "InitTP", new object[]
            {
                this.m_objectwrp,
                true,
                true,
                true,
                false,
                false,
                true,
                false,
                false,
                true 
            }, null, null, null, true);
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(tab, null, "Visible", new object[]
            {
                true
            }, null, null);
        }
    }
}
