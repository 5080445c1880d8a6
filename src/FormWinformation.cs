/*
 * Lists a fixed catalog of WMI classes as toggle buttons in a side panel, filtered by a hardware
 * or software type and a title search, and shows every property of every instance of the chosen
 * class as rows in a two-column list view. Load restores window bounds and list options from user
 * settings, builds the catalog, creates the one searcher and query that every display reuses, and
 * clicks the "All Types" item so the first listed class is shown at once. Checking a button makes
 * DisplayWmi query the class and fill the rows while pumping messages, and it stops early if
 * tableLoads moves on meanwhile. panelItems.Tag holds the currently checked button and
 * buttonType.Tag holds the type filter that later searches reuse. Copy, copy all and export read
 * the rows back as "name : value" lines, and rows with a blank name become blank lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Jalnolio.Internet;
using Winformation.Controls;
using Winformation.Components.SolidStripRender;

namespace Winformation
{
    public partial class FormWinformation : Form
    {
        /// <summary>
        /// The members start at 1, so a zero value, such as the boxed 0 that menuTypeAll_Click
        /// stores in buttonType.Tag, belongs to neither member and falls through to the
        /// list-everything branch of LoadWMI.
        /// </summary>
        private enum WmiType
        {
            Software = 1,
            Hardware = 2
        }

        /// <summary>
        /// Name is the WMI class queried. Title labels the button and is matched by the searches.
        /// Type decides which filter lists the entry.
        /// </summary>
        private struct WMI
        {
            public string Name;
            public string Title;
            public string Description;
            public WmiType Type;
        }

        /// <summary>
        /// Created once in Load and reused for every display. DisplayWmi only swaps its Query
        /// before calling Get.
        /// </summary>
        private ManagementObjectSearcher managementObjectSearcher;
        /// <summary>
        /// DisplayWmi overwrites QueryString on this one object before each run, so two displays
        /// never hold different queries at the same time.
        /// </summary>
        private ObjectQuery OQuery;
        /// <summary>
        /// The six pens are created in the constructor, live as long as the form and are disposed
        /// in Dispose. They are shared by all four paint handlers.
        /// </summary>
        private Pen penBorder;
        private Pen penHeaderBorder;
        private Pen penExplorerBorder;
        private Pen penBodyBorder1;
        private Pen penBodyBorder2;
        private Pen penBodyBorder3;
        /// <summary>
        /// Filled once by PrepareWMI. LoadWMI walks it in insertion order, so the order of the Add
        /// calls is the order of the buttons on screen.
        /// </summary>
        private List<WMI> listWMI;
        /// <summary>
        /// Counts the times the table is emptied for new rows: each DisplayWmi, and a search that
        /// finds nothing. A DisplayWmi that sees it change while DoEvents runs has been overtaken.
        /// </summary>
        private int tableLoads;

        /// <summary>
        /// InitializeComponent must run first so the menus and panels exist.
        /// ToolStripManager.Renderer is a static, application-wide setting, so the custom renderer
        /// is used by every tool strip left on its default manager render mode, including this
        /// form's three context menus.
        /// </summary>
        public FormWinformation()
        {
            InitializeComponent();
            ToolStripManager.Renderer = new SolidStripsRenderer();
            penBorder = new Pen(Color.FromArgb(31, 31, 31));
            penHeaderBorder = new Pen(Color.FromArgb(92, 92, 92));
            penExplorerBorder = new Pen(Color.FromArgb(83, 83, 83));
            penBodyBorder1 = new Pen(Color.FromArgb(46, 46, 46));
            penBodyBorder2 = new Pen(Color.FromArgb(55, 55, 55));
            penBodyBorder3 = new Pen(Color.FromArgb(62, 62, 62));
        }

        /// <summary>
        /// The order matters: listWMI must exist before PrepareWMI fills it, and the searcher and
        /// query must exist before the PerformClick below, because that click leads straight into
        /// DisplayWmi, which uses both.
        /// </summary>
        private void FormWinformation_Load(object sender, EventArgs e)
        {
            LoadLayout();
            LoadConfiguration();

            listWMI = new List<WMI>();
            PrepareWMI();

            managementObjectSearcher = new ManagementObjectSearcher();
            OQuery = new ObjectQuery();
            // With no previous button recorded, the first CheckedChanged has nothing to uncheck.
            panelItems.Tag = null;
            // Runs menuTypeAll_Click as if clicked. It rebuilds the list with every entry, checks
            // the first button (the first entry PrepareWMI adds), and sets buttonType.Tag to 0,
            // which searchBoxWMI_Searching needs before any search can cast it.
            menuTypeAll.PerformClick();
            saveFileDialogWMI.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        private void FormWinformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close from the Exit menu item also ends up here, so the window bounds are saved
            // however the form is closed.
            SaveLayout();
        }

        /// <summary>
        /// The paint handlers draw borders at coordinates taken from the current control sizes, so
        /// every resize invalidates all four controls and the lines are redrawn at the new edges.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            panelHeader.Invalidate();
            panelExplorer.Invalidate();
            panelBody.Invalidate();
            labelStatus.Invalidate();
        }

        /// <summary>
        /// DrawRectangle with a one-pixel pen covers width + 1 pixels, hence the -1 and -3. With
        /// the header at 857 by 60, the dark outer frame runs from x 0 to 856 and the lighter inner
        /// one from 1 to 855. The vertical divider at x 265 and 266 lines up with the explorer
        /// panel's width of 265.
        /// </summary>
        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(penBorder, 0, 0, panelHeader.Width - 1, panelHeader.Height - 1);
            e.Graphics.DrawRectangle(penHeaderBorder, 1, 1, panelHeader.Width - 3, panelHeader.Height - 3);
            e.Graphics.DrawLine(penBorder, 265, 8, 265, 53);
            e.Graphics.DrawLine(penHeaderBorder, 266, 8, 266, 53);
        }

        /// <summary>
        /// The outer rectangle starts at y -1 with the full height, so its top edge falls outside
        /// the panel and only the sides and bottom show; a lighter line then marks the top row. The
        /// list frame sits 3 px left and 4 px above panelItems: at (10, 48) with a size of 245 by
        /// 368 it spans x 7 to 258 and y 44 to 419.
        /// </summary>
        private void panelExplorer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(penBorder, 0, -1, panelExplorer.Width - 1, panelExplorer.Height);
            e.Graphics.DrawLine(penExplorerBorder, 1, 0, panelExplorer.Width - 2, 0);
            e.Graphics.DrawRectangle(penBorder, panelItems.Left - 3, panelItems.Top - 4, panelItems.Width + 6, panelItems.Height + 7);
            e.Graphics.DrawRectangle(penHeaderBorder, panelItems.Left - 2, panelItems.Top - 3, panelItems.Width + 4, panelItems.Height + 5);
        }

        /// <summary>
        /// Starting at -1, -1 with the full width and height leaves only the right and bottom edges
        /// inside the panel. The three top lines step from 46 to 62 grey, and 62 matches
        /// panelBody's background, so the top border fades into the body.
        /// </summary>
        private void panelBody_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(penBorder, -1, -1, panelBody.Width, panelBody.Height);
            e.Graphics.DrawLine(penBodyBorder1, 0, 0, panelBody.Width - 2, 0);
            e.Graphics.DrawLine(penBodyBorder2, 0, 1, panelBody.Width - 2, 1);
            e.Graphics.DrawLine(penBodyBorder3, 0, 2, panelBody.Width - 2, 2);
        }

        private void labelStatus_Paint(object sender, PaintEventArgs e)
        {
            // Frames the status label with the same lighter pen that the header uses for its inner
            // frame.
            e.Graphics.DrawRectangle(penHeaderBorder, 0, 0, labelStatus.Width - 1, labelStatus.Height - 1);
        }

        private void ButtonEntered(Button button)
        {
            // This hover colour is also the colour the designer gives buttonType at start.
            button.ForeColor = Color.FromArgb(30, 57, 91);
        }

        private void ButtonLeaved(Button button)
        {
            // Used when the pointer leaves, so after the first hover buttonType keeps this colour
            // until it is entered again.
            button.ForeColor = Color.FromArgb(177, 67, 39);
        }

        private void buttonType_MouseEnter(object sender, EventArgs e)
        {
            ButtonEntered(buttonType);
        }

        private void buttonType_MouseLeave(object sender, EventArgs e)
        {
            ButtonLeaved(buttonType);
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so SaveLayout runs on this path too.
            Close();
        }

        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // Offsets (1, Height) are relative to the button, so the menu opens flush under its
            // bottom edge.
            contextMainMenu.Show(buttonMenu, 1, buttonMenu.Height);
        }

        private void buttonType_Click(object sender, EventArgs e)
        {
            contextMenuType.Show(buttonType, 1, buttonType.Height);
        }

        /// <summary>
        /// The saved values are applied as they are. Setting Size still honours MinimumSize (665 by
        /// 415), so a smaller saved size is raised to it.
        /// </summary>
        private void LoadLayout()
        {
            Location = Properties.Settings.Default.Location;
            Size = Properties.Settings.Default.Size;
        }

        private void SaveLayout()
        {
            // A maximized or minimized form reports bounds for that state rather than its normal
            // bounds, so saving is skipped and the bounds saved in an earlier session stay in
            // place.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.Location = Location;
                Properties.Settings.Default.Size = Size;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Called at Load and again after the Options dialog returns OK. It only touches list view
        /// appearance; the row settings used by DisplayWmi are read fresh on each display.
        /// </summary>
        private void LoadConfiguration()
        {
            listViewWMI.FullRowSelect = Properties.Settings.Default.FullRowSelect;
            listViewWMI.GridLines = Properties.Settings.Default.GridLines;

            if (Properties.Settings.Default.LargeFont)
            {
                // Large font is 9.75 pt and the normal one is 8.25 pt, the same size the designer
                // sets. A new Font object is created on each call.
                listViewWMI.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            else
            {
                listViewWMI.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }

        /// <summary>
        /// Title is what the buttons show and what searches match, and Type decides which filter
        /// lists the entry. This form never reads Description.
        /// </summary>
        private void PrepareWMI()
        {
            listWMI.Add(new WMI()
            {
                Name = "Win32_Account",
                Title = "Account",
                Description = "Windows user accounts",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_AssociatedProcessorMemory",
                Title = "Associated Processor Memory",
                Description = "Associated Processor Memory",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_BaseBoard",
                Title = "Base Board",
                Description = "Base (bain) board information ",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Battery",
                Title = "Battery",
                Description = "CMOS backup (Battery)",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Bios",
                Title = "Bios",
                Description = "Basic input/output system chip information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_BootConfiguration",
                Title = "Boot Configuration",
                Description = "Operating System boot configuration",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Bus",
                Title = "Bus",
                Description = "System Bus",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_CacheMemory",
                Title = "Cache Memory",
                Description = "Operating System cache memeory",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_CDROMDrive",
                Title = "CDROM Drive",
                Description = "CD/DVD Rom information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_ComputerSystem",
                Title = "Computer System",
                Description = "Information about your computer system",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_ComputerSystemProduct",
                Title = "Computer System Product",
                Description = "Information about your computer system",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Desktop",
                Title = "Desktop",
                Description = "Windows desktop information and settings",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_DesktopMonitor",
                Title = "Desktop Monitor",
                Description = "Monitor information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_DiskDrive",
                Title = "Disk Drive",
                Description = "Hard Disk Drive information",
                Type = WmiType.Hardware
            });

            // The Type values are this catalog's own grouping. For example, Disk Partition is
            // listed under Software while Logical Disk below is under Hardware, and the filters
            // follow these values exactly.
            listWMI.Add(new WMI()
            {
                Name = "Win32_DiskPartition",
                Title = "Disk Partition",
                Description = "Hard disk partitions",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_DisplayConfiguration",
                Title = "Display Configuration",
                Description = "Monitor Display configuration and setting",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_DisplayControllerConfiguration",
                Title = "Display Controller Configuration",
                Description = "Current display controller configuraton",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_DMAChannel",
                Title = "DMA Channel",
                Description = "System direct memory access channels",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Environment",
                Title = "Environment",
                Description = "Operating System environment settings",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Fan",
                Title = "Fan",
                Description = "System fans",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_FloppyController",
                Title = "Floppy Controller",
                Description = "Floppy drive controller",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_FloppyDrive",
                Title = "Floppy Drive",
                Description = "Floppy drive information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Group",
                Title = "Group",
                Description = "Windows user groups",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_IDEController",
                Title = "IDE Controller",
                Description = "System IDE controller",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_InfraredDevice",
                Title = "Infrared Device",
                Description = "Infrared device information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_IRQResource",
                Title = "IRQ Resource",
                Description = "IRQ (intrrupet request) resources",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Keyboard",
                Title = "Keyboard",
                Description = "Keyboard information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_LogicalDisk",
                Title = "Logical Disk",
                Description = "Logical disks information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_MemoryDevice",
                Title = "Memory Device",
                Description = "Memory devices information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_MotherboardDevice",
                Title = "Motherboard Device",
                Description = "Motherboard information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_NetworkAdapter",
                Title = "Network Adapter",
                Description = "Network adapter information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_NetworkAdapterConfiguration",
                Title = "Network Adapter Configuration",
                Description = "Network adapter configuraton",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_NetworkClient",
                Title = "Network Client",
                Description = "Network clients",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_NetworkConnection",
                Title = "Network Connection",
                Description = "Network connections",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_NetworkProtocol",
                Title = "Network Protocol",
                Description = "Network protocol and their network characteristics information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_OnBoardDevice",
                Title = "OnBoard Device",
                Description = "System OnBoard devices",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_OperatingSystem",
                Title = "Operating System",
                Description = "Operating System information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_OSRecoveryConfiguration",
                Title = "OS Recovery Configuration",
                Description = "Operating System recovery configuraton",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PageFileUsage",
                Title = "Page File Usage",
                Description = "Virtual memory file swapping usage",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_ParallelPort",
                Title = "Parallel Port",
                Description = "System parallel ports",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Patch",
                Title = "Patch",
                Description = "Windows installed patch",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PatchFile",
                Title = "Patch File",
                Description = "Windows patch files information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PCMCIAController",
                Title = "PCMCIA Controller",
                Description = "Laptop and notebook PCMCIA card controller",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PhysicalMemory",
                Title = "Physical Memroy",
                Description = "System physical memory",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PhysicalMemoryArray",
                Title = "Physical MemoryArray",
                Description = "Installed physical memory information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PointingDevice",
                Title = "Pointing Device",
                Description = "Pointing devices information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PortableBattery",
                Title = "Portable Battery",
                Description = "",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PortConnector",
                Title = "Port Connector",
                Description = "System port connector information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PortResource",
                Title = "Port Resource",
                Description = "System port resources",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Printer",
                Title = "Printer",
                Description = "Installed printers information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PrinterConfiguration",
                Title = "Printer Configuration",
                Description = "Printer configrations",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PrinterController",
                Title = "Printer Controller",
                Description = "Printer controller information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PrinterSetting",
                Title = "Printer Setting",
                Description = "Installed printer settings",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_PrintJob",
                Title = "Print Job",
                Description = "Current print jobs",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Process",
                Title = "Process",
                Description = "Windows running process in memory",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Processor",
                Title = "Processor",
                Description = "System processor information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Product",
                Title = "Product",
                Description = "Installed products information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Registry",
                Title = "Registry",
                Description = "Windows registry informatoin",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SCSIController",
                Title = "SCSI Controller",
                Description = "SCSI controller information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SCSIControllerDevice",
                Title = "SCSI Controller Device",
                Description = "SCSI controller device information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SerialPort",
                Title = "Serial Port",
                Description = "System serial port information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SerialPortConfiguration",
                Title = "Serial Port Configuration",
                Description = "System serial port configuration",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SerialPortSetting",
                Title = "Serial Port Setting",
                Description = "System serial port settings",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Service",
                Title = "Service",
                Description = "Windows services information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_Share",
                Title = "Share",
                Description = "Windows shared partitions and folders",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SMBIOSMemory",
                Title = "SMBIOS Memory",
                Description = "System SMBIOS memory",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SoundDevice",
                Title = "Sound Device",
                Description = "Sound card devices information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_StartupCommand",
                Title = "Startup Command",
                Description = "Startup commands information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_SystemAccount",
                Title = "System Account",
                Description = "Windows system account",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_TimeZone",
                Title = "Time Zone",
                Description = "Current time zone information",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_UninterruptiblePowerSupply",
                Title = "Uninterruptible Power Supply",
                Description = "UPS information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_USBController",
                Title = "USB Controller",
                Description = "System USB controller information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_UserAccount",
                Title = "User Account",
                Description = "Windows user account informatino",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_VideoConfiguration",
                Title = "Video Configuration",
                Description = "System video card configuration",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_VideoController",
                Title = "Video Controller",
                Description = "Vido card controller information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_VideoSettings",
                Title = "Video Settings",
                Description = "System video settings",
                Type = WmiType.Software
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_1394Controller",
                Title = "1394 Controller",
                Description = "1394 (Firewire) controller information",
                Type = WmiType.Hardware
            });

            listWMI.Add(new WMI()
            {
                Name = "Win32_1394ControllerDevice",
                Title = "1394 ControllerDevice",
                Description = "1394 (Firewire) controller device information",
                Type = WmiType.Hardware
            });
        }

        /// <summary>
        /// A selectType of 0 matches neither enum member because WmiType starts at 1, so the
        /// default means all types. The search is case-insensitive because both sides are
        /// upper-cased. Every branch matches Title.
        /// </summary>
        private void LoadWMI(WmiType selectType = 0, string search = "")
        {
            // Upper-casing once lets each comparison upper-case only the title. Searching "disk"
            // with the Hardware filter becomes "DISK" and keeps "Disk Drive" and "Logical Disk"
            // but not the Software entry "Disk Partition".
            search = search.ToUpper();

            if (panelItems.Controls.Count > 0)
            {
                // Controls are removed from the end backwards so the indexes still to be removed
                // stay valid. Each removed box is disposed, which frees its window handle.
                for (int i = panelItems.Controls.Count - 1; i > -1; i--)
                {
                    Control item = panelItems.Controls[i];
                    panelItems.Controls.RemoveAt(i);
                    item.Dispose();
                }
                // The box recorded in Tag has just been disposed, so clearing it stops
                // checkBoxItem_CheckedChanged from unchecking a dead control.
                panelItems.Tag = null;
            }

            // Layout is held off while boxes are added one by one and resumed once the loop ends.
            panelItems.SuspendLayout();

            CheckBox checkBoxItem;
            foreach (WMI wmi in listWMI)
            {
                checkBoxItem = new CheckBox();
                // Button appearance turns each check box into a toggle button whose checked state
                // is shown by CheckedBackColor, so the checked box reads as the selected category.
                checkBoxItem.Appearance = Appearance.Button;
                checkBoxItem.Cursor = Cursors.Hand;
                checkBoxItem.FlatAppearance.BorderSize = 0;
                checkBoxItem.FlatAppearance.CheckedBackColor = Color.FromArgb(128, 128, 128);
                checkBoxItem.FlatAppearance.MouseDownBackColor = Color.FromArgb(62, 62, 62);
                checkBoxItem.FlatAppearance.MouseOverBackColor = Color.FromArgb(108, 108, 108);
                checkBoxItem.FlatStyle = FlatStyle.Flat;
                checkBoxItem.Size = new Size(220, 23);
                // The y position is the number of boxes already added times 24 (23 high plus a 1
                // px gap), so the first box sits at 0 and the third at 48. Entries rejected by the
                // filter are never added, so they leave no gap.
                checkBoxItem.Location = new Point(1, panelItems.Controls.Count * (checkBoxItem.Size.Height + 1));
                checkBoxItem.Name = "item" + wmi.Name;
                checkBoxItem.TabIndex = 0;
                checkBoxItem.Text = wmi.Title;
                // The struct is boxed into Tag as a copy; DisplayWmi unboxes it to learn which
                // class to query.
                checkBoxItem.Tag = wmi;
                checkBoxItem.UseVisualStyleBackColor = true;
                // The handler fires on every change of Checked, both on and off, and
                // checkBoxItem_CheckedChanged handles both directions.
                checkBoxItem.CheckedChanged += new EventHandler(checkBoxItem_CheckedChanged);

                // The Hardware and Software branches keep entries of their own type and, when a
                // search is given, only those whose title also contains it.
                if (selectType == WmiType.Hardware)
                {
                    if (!string.IsNullOrEmpty(search))
                    {
                        if (wmi.Type == WmiType.Hardware && wmi.Title.ToUpper().Contains(search))
                        {
                            panelItems.Controls.Add(checkBoxItem);
                        }
                    }
                    else if (wmi.Type == WmiType.Hardware)
                    {
                        panelItems.Controls.Add(checkBoxItem);
                    }
                }

                else if (selectType == WmiType.Software)
                {
                    if (!string.IsNullOrEmpty(search))
                    {
                        if (wmi.Type == WmiType.Software && wmi.Title.ToUpper().Contains(search))
                        {
                            panelItems.Controls.Add(checkBoxItem);
                        }
                    }
                    else if (wmi.Type == WmiType.Software)
                    {
                        panelItems.Controls.Add(checkBoxItem);
                    }
                }

                else
                {
                    if (!string.IsNullOrEmpty(search))
                    {
                        if (wmi.Title.ToUpper().Contains(search))
                        {
                            panelItems.Controls.Add(checkBoxItem);
                        }
                    }
                    else
                    {
                        panelItems.Controls.Add(checkBoxItem);
                    }
                }
            }

            panelItems.ResumeLayout();

            // A freshly built box is always unchecked, so setting Checked raises CheckedChanged
            // and the first listed entry is displayed at once after every rebuild.
            if (panelItems.Controls.Count > 0)
            {
                (panelItems.Controls[0] as CheckBox).Checked = true;
            }
            else
            {
                // Besides stopping any display still running, the labels are reset so the header
                // shows the not-found text and not the previous class's title and type.
                tableLoads++;
                listViewWMI.Items.Clear();
                labelCategory.Text = "Item not found.";
                labelStatus.Text = string.Empty;
                labelType.Text = string.Empty;
            }
        }

        /// <summary>
        /// Keeps a single box checked at a time. Switching from A to B: B turns on, the handler
        /// unchecks A (the nested event for A finds A off and does nothing), then records B and
        /// displays it.
        /// </summary>
        private void checkBoxItem_CheckedChanged(object sender, EventArgs e)
        {
            if (panelItems.Tag != null)
            {
                ((CheckBox)panelItems.Tag).Checked = false;
            }

            if (((CheckBox)sender).Checked)
            {
                panelItems.Tag = sender;
                DisplayWmi();
            }
        }

        private void DisplayWmi()
        {
            // Relies on panelItems.Tag already pointing at the box just checked;
            // checkBoxItem_CheckedChanged sets it just before calling this method.
            WMI wmi = (WMI)(((CheckBox)panelItems.Tag).Tag);
            // unit counts instances and drives Colorize mode 2 and the group count; itemRow counts
            // every row added, separators included, for Colorize mode 1; property stays null until
            // the first instance supplies its property count.
            int unit = 0;
            int itemRow = 0;
            int? property = null;
            // The value of this run's ticket. A later display or an empty search raises tableLoads
            // above it, which is how the loops below notice they have been overtaken.
            int load = ++tableLoads;

            labelCategory.Text = "Please Wait...";
            labelStatus.Text = string.Empty;
            // TypeToText gives an empty string for any value other than the two members.
            labelType.Text = TypeToText(wmi.Type);

            // BeginUpdate stops redrawing while rows are added. Every path out of this method, the
            // early returns included, calls EndUpdate to balance it.
            listViewWMI.BeginUpdate();
            listViewWMI.Items.Clear();

            // The class name comes from the struct stored in the box's Tag, which PrepareWMI
            // filled, and it is joined into the WQL text as it is.
            OQuery.QueryString = "SELECT * FROM " + wmi.Name;
            managementObjectSearcher.Query = OQuery;

            try
            {
                string value;
                ListViewItem item;

                // The whole enumeration sits inside the try, so an error raised by the query or
                // while reading results ends in the message box below.
                foreach (ManagementObject obj in managementObjectSearcher.Get())
                {
                    // DoEvents lets paint and input messages run while results are enumerated, so
                    // the window keeps redrawing during long queries. A category or search chosen
                    // meanwhile fills the table anew, and this run then leaves it as it is.
                    Application.DoEvents();
                    if (load != tableLoads)
                    {
                        listViewWMI.EndUpdate();
                        return;
                    }

                    // Each property becomes at most one row, with the same overtaken check before
                    // it.
                    foreach (PropertyData data in obj.Properties)
                    {
                        Application.DoEvents();
                        if (load != tableLoads)
                        {
                            listViewWMI.EndUpdate();
                            return;
                        }
                        // Reset for every property, so a null value gives an empty string rather
                        // than the previous property's text.
                        value = string.Empty;

                        if (data.Value != null)
                        {
                            // Each array element is followed by ", ", so [1, 2] becomes "1, 2, "
                            // and an empty array becomes an empty string, which the filter below
                            // treats as empty.
                            if (data.Value is Array)
                            {
                                foreach (object arrayValue in (Array)data.Value)
                                {
                                    value += arrayValue + ", ";
                                }
                            }
                            else
                            {
                                value = data.Value.ToString();
                            }
                        }

                        // A row is left out only when its value is empty and the EmptyRows setting
                        // is true; in every other case it is added.
                        if (!string.IsNullOrEmpty(value) || !Properties.Settings.Default.EmptyRows)
                        {
                            itemRow++;
                            item = new ListViewItem(new string[] { data.Name, value });

                            // Mode 2 shades by instance: all rows of instances 0, 2, 4 and so on
                            // are light grey and rows of odd instances are white, giving one band
                            // per group. Separator rows get no colour in this mode.
                            if (Properties.Settings.Default.Colorize == 2)
                            {
                                if (unit % 2 == 0)
                                {
                                    item.BackColor = Color.FromArgb(244, 244, 244);
                                }
                                else
                                {
                                    item.BackColor = Color.White;
                                }
                            }

                            // Mode 1 alternates by row. itemRow is raised before the test, so the
                            // first row (1) is white, the second grey, and so on.
                            if (Properties.Settings.Default.Colorize == 1)
                            {
                                if (itemRow % 2 == 0)
                                {
                                    item.BackColor = Color.FromArgb(244, 244, 244);
                                }
                                else
                                {
                                    item.BackColor = Color.White;
                                }
                            }
                            listViewWMI.Items.Add(item);
                        }
                    }

                    // A blank row after each instance. It counts in itemRow, so mode 1 alternation
                    // carries on across it, and its empty name makes copy and export write a blank
                    // line for it.
                    if (Properties.Settings.Default.Seprator)
                    {
                        itemRow++;
                        item = new ListViewItem(new string[] { "", "" });

                        if (Properties.Settings.Default.Colorize == 1)
                        {
                            if (itemRow % 2 == 0)
                            {
                                item.BackColor = Color.FromArgb(244, 244, 244);
                            }
                            else
                            {
                                item.BackColor = Color.White;
                            }
                        }
                        listViewWMI.Items.Add(item);
                    }

                    // property is taken from the first instance only, and the status line reports
                    // that count for every group.
                    unit++;
                    if (property == null)
                    {
                        property = obj.Properties.Count;
                    }
                }

                // With 3 instances of 12 properties this reads "3 groups | 12 properties in each
                // group". With no instances property is null, the text shows "0", and null > 1 is
                // false, so it ends in "property".
                labelStatus.Text = string.Format("{0} group{1} | {2} propert{3} in each group",
                    unit, unit > 1 ? "s" : string.Empty,
                    property.HasValue ? property.ToString() : "0",
                    property > 1 ? "ies" : "y");
            }
            catch (Exception ex)
            {
                // After an error the table keeps whatever rows were added before it, the status
                // stays empty, and the code below still runs.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // The category label switches from the wait text to the title only when the run
            // finishes or fails, not when it is overtaken.
            listViewWMI.EndUpdate();
            labelCategory.Text = wmi.Title;
        }

        /// <summary>
        /// Copies the selected rows to the clipboard as "name : value" lines, with each blank-named
        /// separator row giving an empty line.
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            if (listViewWMI.Items.Count == 0)
            {
                MessageBox.Show("There is no item in this category.", "Empty list", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (listViewWMI.SelectedItems.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < listViewWMI.SelectedItems.Count; i++)
                    {
                        // A blank-named row is dropped when it is the first or last selected, so
                        // the text neither starts nor ends with an empty line. Selecting a
                        // separator, two rows and a separator copies just the two lines; selecting
                        // one separator alone copies nothing.
                        if (!((i == 0 || i == (listViewWMI.SelectedItems.Count - 1)) && string.IsNullOrEmpty(listViewWMI.SelectedItems[i].SubItems[0].Text)))
                        {
                            if (!string.IsNullOrEmpty(listViewWMI.SelectedItems[i].SubItems[0].Text))
                            {
                                sb.AppendLine(listViewWMI.SelectedItems[i].SubItems[0].Text + " : " + listViewWMI.SelectedItems[i].SubItems[1].Text);
                            }
                            else
                            {
                                sb.AppendLine();
                            }
                        }
                    }

                    // Clipboard.SetText rejects an empty string, so an empty result gives a
                    // message instead.
                    if (sb.Length > 0)
                    {
                        Clipboard.SetText(sb.ToString());
                    }
                    else
                    {
                        MessageBox.Show("Selected items are empty.", "Empty items", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Please select desire items in list", "not selected item", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Copies every row under a "[ title]" heading, with separators becoming blank lines. The
        /// heading means the text is never empty when the list has rows.
        /// </summary>
        private void menuCopyAll_Click(object sender, EventArgs e)
        {
            if (listViewWMI.Items.Count == 0)
            {
                MessageBox.Show("There is no item in this category.", "Empty list", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("[ " + labelCategory.Text + "]");
                sb.AppendLine();

                for (int i = 0; i < listViewWMI.Items.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listViewWMI.Items[i].SubItems[0].Text))
                    {
                        sb.AppendLine(listViewWMI.Items[i].SubItems[0].Text + " : " + listViewWMI.Items[i].SubItems[1].Text);
                    }
                    else
                    {
                        sb.AppendLine();
                    }
                }
                Clipboard.SetText(sb.ToString());
            }
        }

        /// <summary>
        /// Writes the same lines as Copy All to a UTF-8 text file, replacing any file of that name,
        /// between a fixed header and the library's Address value.
        /// </summary>
        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            if (listViewWMI.Items.Count == 0)
            {
                MessageBox.Show("There is no item, please select a category.", "Empty list", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (saveFileDialogWMI.ShowDialog() == DialogResult.OK)
                {
                    // Encoding.UTF8 writes a byte-order mark at the start of the file.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDialogWMI.FileName, false, Encoding.UTF8);
                    sw.WriteLine("------- Winformation -------");
                    sw.WriteLine("-------- (C) Jalnolio --------");
                    sw.WriteLine();
                    sw.WriteLine();
                    // The category line is taken from labelCategory, so it names whatever title
                    // the label shows when the export runs.
                    sw.WriteLine("[ " + labelCategory.Text + " ]");
                    sw.WriteLine();

                    foreach (ListViewItem item in listViewWMI.Items)
                    {
                        if (!string.IsNullOrEmpty(item.SubItems[0].Text))
                        {
                            sw.WriteLine(item.SubItems[0].Text + " : " + item.SubItems[1].Text);
                        }
                        else
                        {
                            sw.WriteLine();
                        }
                    }
                    sw.WriteLine();
                    sw.WriteLine();
                    sw.WriteLine(Jalnolio.Internet.Company.Address);
                    sw.Close();
                }
            }
        }

        private void menuOptions_Click(object sender, EventArgs e)
        {
            // The Options dialog is responsible for storing the settings; this form only reapplies
            // them when it returns OK.
            FormOptions formOptions = new FormOptions();

            if (formOptions.ShowDialog() == DialogResult.OK)
            {
                // Only font, grid lines and full-row select change now. EmptyRows, Colorize and
                // the separator setting take effect on the next DisplayWmi, not on rows already
                // shown.
                LoadConfiguration();
            }
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            // Builds the help URI from the product name resource and hands its text to
            // Process.Start, which opens it through the shell.
            System.Diagnostics.Process.Start(Software.GetHelpUri(Properties.Resources.ProductName).ToString());
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            FormAbout frm = new FormAbout();
            // Modal and owned by this form, so the main window waits until it closes.
            frm.ShowDialog(this);
        }

        private void menuWebsite_Click(object sender, EventArgs e)
        {
            // Same pattern as Help, but with the product's page URI.
            System.Diagnostics.Process.Start(Software.GetPageUri(Properties.Resources.ProductName).ToString());
        }

        private void menuUpdates_Click(object sender, EventArgs e)
        {
            FormUpdate formUpdate = new FormUpdate();
            // Modal and owned by this form, like About.
            formUpdate.ShowDialog(this);
        }

        private void menuTypeAll_Click(object sender, EventArgs e)
        {
            // The search is cleared before the rebuild so the new filter lists every entry of its
            // type rather than the old matches.
            searchBoxWMI.ClearSearch();
            LoadWMI();
            buttonType.Text = "All Types        ▼";
            // A boxed int 0 rather than a WmiType; unboxing it as WmiType later works because the
            // enum's underlying type is int.
            buttonType.Tag = 0;
        }

        private void menuTypeHardware_Click(object sender, EventArgs e)
        {
            searchBoxWMI.ClearSearch();
            LoadWMI(WmiType.Hardware);
            buttonType.Text = "Hardware       ▼";
            // Storing the filter here lets searchBoxWMI_Searching apply it again without a
            // separate field.
            buttonType.Tag = WmiType.Hardware;
        }

        private void menuTypeSoftware_Click(object sender, EventArgs e)
        {
            searchBoxWMI.ClearSearch();
            LoadWMI(WmiType.Software);
            buttonType.Text = "Software       ▼";
            buttonType.Tag = WmiType.Software;
        }

        private void searchBoxWMI_Searching(string searchtext)
        {
            // Each keystroke-driven search rebuilds the list with the current type filter and
            // displays the first match, or empties the table when nothing matches.
            LoadWMI((WmiType)buttonType.Tag, searchtext);
        }

        private void searchBoxWMI_SearchCleared(object sender, EventArgs e)
        {
            // Moves focus forward to the next tab stop after the search box, looking into nested
            // controls and without wrapping.
            SelectNextControl(searchBoxWMI, true, true, true, false);
        }

        private void listViewWMI_ItemActivate(object sender, EventArgs e)
        {
            // ItemActivate fires on the list's activation gesture (double-click or Enter by
            // default) and opens the display window for the selected rows.
            menuWMIDisplay.PerformClick();
        }

        private void listViewWMI_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Opens the row menu at the click point, in list view coordinates.
                contextMenuWMI.Show(listViewWMI, e.Location);
            }
        }

        private void menuWMICopy_Click(object sender, EventArgs e)
        {
            // Routes to the main Copy item so both menus share one copy path.
            menuCopy.PerformClick();
        }

        private void menuWMIDisplay_Click(object sender, EventArgs e)
        {
            // Opens one window per selected row, skipping separator rows with a blank name.
            foreach (ListViewItem item in listViewWMI.SelectedItems)
            {
                if (!string.IsNullOrEmpty(item.SubItems[0].Text))
                {
                    FormDisplay frm = new FormDisplay();
                    // Each window is offset by 15 px times the number of open forms. With only the
                    // main form open the first lands 15 px down and right; it joins OpenForms when
                    // shown, so the next one in the same loop lands at 30.
                    frm.Location = new Point(Left + Application.OpenForms.Count * 15, Top + Application.OpenForms.Count * 15);
                    // Passes the current title, the row's name and value, and the type text shown
                    // in the header.
                    frm.Display(labelCategory.Text, item.SubItems[0].Text, item.SubItems[1].Text, labelType.Text);
                    frm.Show(this);
                }
            }
        }

        private void listViewWMI_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C, Ctrl+A and Ctrl+S are routed to copy, copy all and export by clicking the
            // matching main menu items.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        menuCopy.PerformClick();
                        break;
                    case Keys.A:
                        menuCopyAll.PerformClick();
                        break;
                    case Keys.S:
                        menuSaveAs.PerformClick();
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the two members to display text; 0 or any other value gives an empty string, which
        /// leaves labelType blank.
        /// </summary>
        private string TypeToText(WmiType ctype)
        {
            switch (ctype)
            {
                case WmiType.Software: return "Software";
                case WmiType.Hardware: return "Hardware";
                default: return string.Empty;
            }
        }
    }
}
