/*
 * Builds the main window. InitializeComponent creates every ribbon tab, chunk, button, popup and
 * menu and hooks each to a MainForm handler. It then adds the status bar, the tray icon and a
 * hidden panel, and subscribes the load, shown, resize and help events. HandleFormLoad2 is
 * subscribed before HandleFormLoad, so it runs first. The Home tab also gets one search box per
 * filter target, whose text becomes an id filter sent to the filter coordinator, and New Customer
 * opens the order creation dialog before searching for the order it saved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Editions;
using RenvaTia.Filters;
using RenvaTia.Filters.Search;
using RenvaTia.Products;
using RenvaTia.Stores.Content;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.SandRibbon;
using DivRibbon = Divelements.SandRibbon;

namespace RenvaTia
{
    public partial class MainForm
    {
        /// <summary>
        /// Create the ribbon with its tabs, chunks, buttons, popups and menus, the status bar and the tray icon, and wire them
        /// to the window's handlers.  The plainest layout: one tab per group of handlers; each button is the field whose
        /// condition (HandleFormLoad2), edition check (RegisterEditionChecks) and permission (InitializePanels) name its job.
        /// The buttons that conditions name and that have no handler in the window (the warehouse sync buttons 10 and 12, the
        /// DHL eCommerce buttons 47 and 70, the second UPS button 67) are not placed.  A carrier popup holds its create item
        /// in a menu of its own, apart from the menu its handler rebuilds (which it clears first).
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            editionGuiHelper = new EditionChecker(components);
            renderingManager = new RenderingManager();
            productsTab = new RibbonTab();
            productsChunk = new RibbonChunk();
            addProductButton = new DivRibbon.Button();
            importProductsButton = new DivRibbon.Button();
            exportProductsButton = new DivRibbon.Button();
            variantButton = new DivRibbon.Button();
            editVariantsButton = new DivRibbon.Button();
            storeSetupButton = new DivRibbon.Button();
            enterTab = new RibbonTab();
            insuranceTab = new RibbonTab();
            packageTypeTab = new RibbonTab();
            optionsTab = new RibbonTab();
            setupTextMessageTab = new RibbonTab();
            simpleModeTab = new RibbonTab();
            orderLookupTab = new RibbonTab();
            ribbonTabExternal = new RibbonTab();
            newOrdersChunk = new RibbonChunk();
            newOrderButton = new DivRibbon.Button();
            newCustomerButton = new DivRibbon.Button();
            newOrderMenuItem = new DivRibbon.MenuItem();
            scanFormButton = new DivRibbon.Button();
            orderLookupChunk = new RibbonChunk();
            orderLookupSaveButton = new DivRibbon.Button();
            orderLookupPrintButton = new DivRibbon.Button();
            orderLookupClearButton = new DivRibbon.Button();
            orderLookupProfileButton = new DivRibbon.Button();
            userInterfacePanel = new Panel();
            ribbon = new Ribbon();
            applicationMenu = new ApplicationMenu();
            quickAccessToolBar = new QuickAccessToolBar();
            statusBar = new DivRibbon.StatusBar();
            trayIcon = new NotifyIcon(components);
            trayMenu = new ContextMenuStrip(components);
            mainMenuItem = new DivRibbon.MenuItem();
            homeTab = new RibbonTab();
            ribbonTab1 = new RibbonTab();
            ribbonTab2 = new RibbonTab();
            actionsTab = new RibbonTab();
            ribbonTab3 = new RibbonTab();
            ribbonChunk1 = new RibbonChunk();
            ribbonTab4 = new RibbonTab();
            ribbonChunk2 = new RibbonChunk();
            commandItem1 = new DivRibbon.MenuItem();
            userMenuItem = new DivRibbon.MenuItem();
            button1 = new DivRibbon.Button();
            button2 = new DivRibbon.Button();
            button3 = new DivRibbon.Button();
            button4 = new DivRibbon.Button();
            popup1 = new Popup();
            menuItem1 = new DivRibbon.MenuItem();
            dockMenu = new DivRibbon.Menu();
            toolStripMenuItem1 = new ToolStripMenuItem();
            button5 = new DivRibbon.Button();
            ribbonChunk3 = new RibbonChunk();
            button6 = new DivRibbon.Button();
            button7 = new DivRibbon.Button();
            button8 = new DivRibbon.Button();
            button9 = new DivRibbon.Button();
            button10 = new DivRibbon.Button();
            button11 = new DivRibbon.Button();
            button12 = new DivRibbon.Button();
            ribbonChunk4 = new RibbonChunk();
            storeSelectorButton = new DivRibbon.Button();
            ribbonChunk5 = new RibbonChunk();
            button13 = new DivRibbon.Button();
            ribbonChunk6 = new RibbonChunk();
            button14 = new DivRibbon.Button();
            commandItem2 = new DivRibbon.MenuItem();
            downloadStatusButton = new RibbonStatusButton();
            button15 = new DivRibbon.Button();
            button16 = new DivRibbon.Button();
            button17 = new DivRibbon.Button();
            ribbonTab5 = new RibbonTab();
            ribbonChunk7 = new RibbonChunk();
            button18 = new DivRibbon.Button();
            popup2 = new Popup();
            button19 = new DivRibbon.Button();
            popup3 = new Popup();
            ribbonChunk8 = new RibbonChunk();
            button20 = new DivRibbon.Button();
            popup4 = new Popup();
            button21 = new DivRibbon.Button();
            popup5 = new Popup();
            ribbonChunk9 = new RibbonChunk();
            button22 = new DivRibbon.Button();
            popup6 = new Popup();
            button23 = new DivRibbon.Button();
            popup7 = new Popup();
            popup8 = new Popup();
            ribbonChunk10 = new RibbonChunk();
            ribbonChunk11 = new RibbonChunk();
            button24 = new DivRibbon.Button();
            button25 = new DivRibbon.Button();
            ordersRibbonButton = new DivRibbon.Button();
            bArchiveFound = new DivRibbon.Button();
            bArchiveFoundPrevious = new DivRibbon.Button();
            button28 = new DivRibbon.Button();
            button29 = new DivRibbon.Button();
            customersRibbonButton = new DivRibbon.Button();
            ribbonChunk12 = new RibbonChunk();
            button30 = new DivRibbon.Button();
            button31 = new DivRibbon.Button();
            button32 = new DivRibbon.Button();
            toolStripMenuItem2 = new ToolStripMenuItem();
            bMutedArchiveFind = new ToolStripMenuItem();
            bMutedArchiveFindPrevious = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripMenuItem9 = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripMenuItem11 = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripMenuItem13 = new ToolStripMenuItem();
            toolStripMenuItem14 = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            statusMenuItem = new ToolStripMenuItem();
            secondaryMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            toolStripMenuItem15 = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            toolStripMenuItem16 = new ToolStripMenuItem();
            toolStripMenuItem17 = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            toolStripMenuItem18 = new ToolStripMenuItem();
            toolStripMenuItem19 = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            toolStripMenuItem20 = new ToolStripMenuItem();
            toolStripMenuItem21 = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            toolStripMenuItem22 = new ToolStripMenuItem();
            toolStripMenuItem23 = new ToolStripMenuItem();
            ribbonChunk13 = new RibbonChunk();
            ribbonChunk14 = new RibbonChunk();
            button33 = new DivRibbon.Button();
            button34 = new DivRibbon.Button();
            button35 = new DivRibbon.Button();
            statusPopup = new Popup();
            secondaryPopup = new Popup();
            toolStripMenuItem24 = new ToolStripMenuItem();
            toolStripMenuItem25 = new ToolStripMenuItem();
            toolStripMenuItem26 = new ToolStripMenuItem();
            toolStripMenuItem27 = new ToolStripMenuItem();
            toolStripMenuItem28 = new ToolStripMenuItem();
            toolStripSeparator11 = new ToolStripSeparator();
            toolStripMenuItem29 = new ToolStripMenuItem();
            toolStripMenuItem30 = new ToolStripMenuItem();
            toolStripSeparator12 = new ToolStripSeparator();
            toolStripMenuItem31 = new ToolStripMenuItem();
            toolStripMenuItem32 = new ToolStripMenuItem();
            toolStripMenuItem33 = new ToolStripMenuItem();
            toolStripMenuItem34 = new ToolStripMenuItem();
            toolStripMenuItem35 = new ToolStripMenuItem();
            toolStripMenuItem36 = new ToolStripMenuItem();
            button36 = new DivRibbon.Button();
            sortRibbonButton = new DivRibbon.Button();
            checkRibbonButton = new DivRibbon.Button();
            viewRibbonButton = new DivRibbon.Button();
            ribbonChunk15 = new RibbonChunk();
            nextViewButton = new DivRibbon.Button();
            previousViewButton = new DivRibbon.Button();
            button37 = new DivRibbon.Button();
            popup9 = new Popup();
            toolStripMenuItem37 = new ToolStripMenuItem();
            emailStatusButton = new RibbonStatusButton();
            button38 = new DivRibbon.Button();
            ribbonChunk16 = new RibbonChunk();
            button39 = new DivRibbon.Button();
            ribbonChunk17 = new RibbonChunk();
            button40 = new DivRibbon.Button();
            toolStripSeparator13 = new ToolStripSeparator();
            toolStripMenuItem38 = new ToolStripMenuItem();
            toolStripMenuItem39 = new ToolStripMenuItem();
            toolStripSeparator14 = new ToolStripSeparator();
            button41 = new DivRibbon.Button();
            button42 = new DivRibbon.Button();
            button43 = new DivRibbon.Button();
            button44 = new DivRibbon.Button();
            button45 = new DivRibbon.Button();
            button46 = new DivRibbon.Button();
            button47 = new DivRibbon.Button();
            popup10 = new Popup();
            popup11 = new Popup();
            menu1 = new DivRibbon.Menu();
            menu2 = new DivRibbon.Menu();
            FirstManifestMenuItem = new DivRibbon.MenuItem();
            SecondManifestMenuItem = new DivRibbon.MenuItem();
            menuItem2 = new DivRibbon.MenuItem();
            menuItem3 = new DivRibbon.MenuItem();
            FirstManifestMenu = new DivRibbon.Menu();
            SecondManifestMenu = new DivRibbon.Menu();
            menuItem4 = new DivRibbon.MenuItem();
            menuItem5 = new DivRibbon.MenuItem();
            popup12 = new Popup();
            menuItem6 = new DivRibbon.MenuItem();
            menuItem7 = new DivRibbon.MenuItem();
            menuItem8 = new DivRibbon.MenuItem();
            fedExMenu = new DivRibbon.Menu();
            button48 = new DivRibbon.Button();
            popup13 = new Popup();
            menu3 = new DivRibbon.Menu();
            pickupMenuItem = new DivRibbon.MenuItem();
            menuItem9 = new DivRibbon.MenuItem();
            popup14 = new Popup();
            scanFormMenuItemPrimary = new DivRibbon.MenuItem();
            scanFormMenuItemSecondary = new DivRibbon.MenuItem();
            menuItem10 = new DivRibbon.MenuItem();
            menuItem11 = new DivRibbon.MenuItem();
            menuItem12 = new DivRibbon.MenuItem();
            menuItem13 = new DivRibbon.MenuItem();
            menu4 = new DivRibbon.Menu();
            menu5 = new DivRibbon.Menu();
            scanFormMenuPrimary = new DivRibbon.Menu();
            scanFormMenuSecondary = new DivRibbon.Menu();
            fedExMenuItem = new DivRibbon.MenuItem();
            mainMenuItem2 = new DivRibbon.MenuItem();
            splitButton1 = new DivRibbon.Button();
            splitButton2 = new DivRibbon.Button();
            menuItem14 = new DivRibbon.MenuItem();
            menuItem15 = new DivRibbon.MenuItem();
            menuItem16 = new DivRibbon.MenuItem();
            upsMenuItem = new DivRibbon.MenuItem();
            upsMenu = new DivRibbon.Menu();
            ribbonTab6 = new RibbonTab();
            button49 = new DivRibbon.Button();
            button50 = new DivRibbon.Button();
            button51 = new DivRibbon.Button();
            button52 = new DivRibbon.Button();
            menuItem17 = new DivRibbon.MenuItem();
            ribbonChunk18 = new RibbonChunk();
            splitButton3 = new DivRibbon.Button();
            splitButton4 = new DivRibbon.Button();
            button53 = new DivRibbon.Button();
            splitButton5 = new DivRibbon.Button();
            ribbonChunk19 = new RibbonChunk();
            ribbonChunk20 = new RibbonChunk();
            button54 = new DivRibbon.Button();
            splitButton6 = new DivRibbon.Button();
            mainMenuItem3 = new DivRibbon.MenuItem();
            orderTriggerMenu = new ToolStripMenuItem();
            toolStripSeparator15 = new ToolStripSeparator();
            shipmentTriggerMenu = new ToolStripMenuItem();
            button55 = new DivRibbon.Button();
            toolStripMenuItem40 = new ToolStripMenuItem();
            button56 = new DivRibbon.Button();
            button57 = new DivRibbon.Button();
            ribbonChunk21 = new RibbonChunk();
            ribbonChunk22 = new RibbonChunk();
            ribbonChunk23 = new RibbonChunk();
            ribbonChunk24 = new RibbonChunk();
            button58 = new DivRibbon.Button();
            button59 = new DivRibbon.Button();
            button60 = new DivRibbon.Button();
            button61 = new DivRibbon.Button();
            FirstTemplateMenu = new DivRibbon.Button();
            button62 = new DivRibbon.Button();
            popup15 = new Popup();
            popup16 = new Popup();
            button63 = new DivRibbon.Button();
            button64 = new DivRibbon.Button();
            button65 = new DivRibbon.Button();
            button66 = new DivRibbon.Button();
            SecondTemplateMenu = new DivRibbon.Button();
            button67 = new DivRibbon.Button();
            popup17 = new Popup();
            menu6 = new DivRibbon.Menu();
            pickupSecondaryMenuItem = new DivRibbon.MenuItem();
            menuItem18 = new DivRibbon.MenuItem();
            button68 = new DivRibbon.Button();
            button69 = new DivRibbon.Button();
            button70 = new DivRibbon.Button();
            popup18 = new Popup();
            popup19 = new Popup();
            button71 = new DivRibbon.Button();
            button72 = new DivRibbon.Button();
            button73 = new DivRibbon.Button();
            button74 = new DivRibbon.Button();
            button75 = new DivRibbon.Button();
            menu7 = new DivRibbon.Menu();
            commandItem3 = new DivRibbon.MenuItem();
            commandItem4 = new DivRibbon.MenuItem();
            commandItem5 = new DivRibbon.MenuItem();

            homeTab.Text = "Home";
            ribbon.Tabs.Add(homeTab);
            ribbonTab1.Text = "Manage";
            ribbon.Tabs.Add(ribbonTab1);
            ribbonTab2.Text = "View";
            ribbon.Tabs.Add(ribbonTab2);
            ribbonTab3.Text = "Administration";
            ribbon.Tabs.Add(ribbonTab3);
            ribbonTab4.Text = "Help";
            ribbon.Tabs.Add(ribbonTab4);
            ribbonTab5.Text = "Output";
            ribbon.Tabs.Add(ribbonTab5);
            ribbonTab6.Text = "Shipping";
            ribbon.Tabs.Add(ribbonTab6);
            actionsTab.Text = "Actions";
            ribbon.Tabs.Add(actionsTab);

            homeTab.Chunks.Add(ribbonChunk1);
            storeSelectorButton.Text = "Download";
            storeSelectorButton.Activate += OnStoreDownloadClick;
            ribbonChunk1.Items.Add(storeSelectorButton);
            button3.Text = "Open Order";
            button3.Activate += OnOpenOrderClick;
            ribbonChunk1.Items.Add(button3);
            button4.Text = "Confirm Delete Selected Orders";
            button4.Activate += ConfirmDeleteSelectedOrders;
            ribbonChunk1.Items.Add(button4);
            homeTab.Chunks.Add(ribbonChunk2);
            button5.Text = "Customer Search";
            button5.Activate += OpenCustomerSearch;
            ribbonChunk2.Items.Add(button5);
            button6.Text = "First Selected Order";
            button6.Activate += OpenFirstSelectedOrder;
            ribbonChunk2.Items.Add(button6);
            button7.Text = "Customer Of Selected Order";
            button7.Activate += OpenCustomerOfSelectedOrder;
            ribbonChunk2.Items.Add(button7);
            button8.Text = "Switch To Orders View";
            button8.Activate += SwitchToOrdersView;
            ribbonChunk2.Items.Add(button8);
            homeTab.Chunks.Add(ribbonChunk3);
            button9.Text = "Refresh Dashboard";
            button9.Activate += RefreshDashboard;
            ribbonChunk3.Items.Add(button9);
            ribbonTab1.Chunks.Add(ribbonChunk4);
            button1.Text = "Store Management";
            button1.Activate += ShowStoreManagement;
            ribbonChunk4.Items.Add(button1);
            button11.Text = "Store Settings";
            button11.Activate += OnStoreSettingsClick;
            ribbonChunk4.Items.Add(button11);
            button2.Text = "Template Management";
            button2.Activate += ShowTemplateManagement;
            ribbonChunk4.Items.Add(button2);
            button13.Text = "Action Manager";
            button13.Activate += ShowActionManager;
            ribbonChunk4.Items.Add(button13);
            ribbonTab1.Chunks.Add(ribbonChunk5);
            button14.Text = "User Management";
            button14.Activate += ShowUserManagement;
            ribbonChunk5.Items.Add(button14);
            button15.Text = "Roles Dialog";
            button15.Activate += ShowRolesDialog;
            ribbonChunk5.Items.Add(button15);
            button16.Text = "Audit";
            button16.Activate += OnAuditClick;
            ribbonChunk5.Items.Add(button16);
            button17.Text = "Email Accounts";
            button17.Activate += OnEmailAccountsClick;
            ribbonChunk5.Items.Add(button17);
            ribbonTab1.Chunks.Add(ribbonChunk6);
            button18.Text = "Email Settings";
            button18.Activate += OnEmailSettingsClick;
            ribbonChunk6.Items.Add(button18);
            button19.Text = "Manage Filters";
            button19.Activate += OnManageFilters;
            ribbonChunk6.Items.Add(button19);
            button20.Text = "Filter Editor";
            button20.Activate += ShowFilterEditor;
            ribbonChunk6.Items.Add(button20);
            button21.Text = "Broadcast Dialog";
            button21.Activate += ShowBroadcastDialog;
            ribbonChunk6.Items.Add(button21);
            ribbonTab2.Chunks.Add(ribbonChunk7);
            button22.Text = "Appearance Editor";
            button22.Activate += ShowAppearanceEditor;
            ribbonChunk7.Items.Add(button22);
            button23.Text = "Appearance Settings";
            button23.Activate += ShowAppearanceSettings;
            ribbonChunk7.Items.Add(button23);
            button24.Text = "Appearance Defaults";
            button24.Activate += ShowAppearanceDefaults;
            ribbonChunk7.Items.Add(button24);
            button25.Text = "Appearance Options";
            button25.Activate += ShowAppearanceOptions;
            ribbonChunk7.Items.Add(button25);
            ribbonTab3.Chunks.Add(ribbonChunk8);
            button28.Text = "Connection Settings";
            button28.Activate += ShowConnectionSettings;
            ribbonChunk8.Items.Add(button28);
            button29.Text = "Sql Server Setup";
            button29.Activate += ShowSqlServerSetup;
            ribbonChunk8.Items.Add(button29);
            button30.Text = "Administration";
            button30.Activate += OnAdministrationClick;
            ribbonChunk8.Items.Add(button30);
            ribbonTab3.Chunks.Add(ribbonChunk9);
            button32.Text = "Options";
            button32.Activate += OnOptionsClicked;
            ribbonChunk9.Items.Add(button32);
            button33.Text = "Account";
            button33.Activate += OnAccountClicked;
            ribbonChunk9.Items.Add(button33);
            button34.Text = "Connection Settings";
            button34.Activate += OnConnectionSettingsClicked;
            ribbonChunk9.Items.Add(button34);
            button65.Text = "User Administration";
            button65.Activate += OnUserAdministrationClicked;
            ribbonChunk9.Items.Add(button65);
            ribbonTab3.Chunks.Add(ribbonChunk10);
            button36.Text = "Account Administration";
            button36.Activate += OnAccountAdministrationClicked;
            ribbonChunk10.Items.Add(button36);
            ribbonTab4.Chunks.Add(ribbonChunk11);
            button37.Text = "Show Help";
            button37.Activate += OnShowHelpClicked;
            ribbonChunk11.Items.Add(button37);
            button38.Text = "Help Page";
            button38.Activate += OpenHelpPage;
            ribbonChunk11.Items.Add(button38);
            button39.Text = "Support Page";
            button39.Activate += OpenSupportPage;
            ribbonChunk11.Items.Add(button39);
            button40.Text = "Training";
            button40.Activate += OnTrainingClicked;
            ribbonChunk11.Items.Add(button40);
            ribbonTab4.Chunks.Add(ribbonChunk12);
            button41.Text = "Forums";
            button41.Activate += OnForumsClicked;
            ribbonChunk12.Items.Add(button41);
            button42.Text = "Contact";
            button42.Activate += OnContactClicked;
            ribbonChunk12.Items.Add(button42);
            button43.Text = "About";
            button43.Activate += OnAboutClicked;
            ribbonChunk12.Items.Add(button43);
            ribbonTab6.Chunks.Add(ribbonChunk13);
            button52.Text = "Shipping Settings";
            button52.Activate += ShowShippingSettings;
            ribbonChunk13.Items.Add(button52);
            button66.Text = "Ship";
            button66.Activate += ShowShippingDialog;
            ribbonChunk13.Items.Add(button66);
            button55.Text = "Track";
            button55.Activate += ShowTrackingDialog;
            ribbonChunk13.Items.Add(button55);
            button72.Text = "Insure";
            button72.Activate += ShowInsuranceDialog;
            ribbonChunk13.Items.Add(button72);
            ribbonTab2.Chunks.Add(ribbonChunk14);
            ordersRibbonButton.Text = "Show Order Filter";
            ordersRibbonButton.Activate += OnShowOrderFilter;
            ribbonChunk14.Items.Add(ordersRibbonButton);
            customersRibbonButton.Text = "Show Customer Filter";
            customersRibbonButton.Activate += OnShowCustomerFilter;
            ribbonChunk14.Items.Add(customersRibbonButton);
            previousViewButton.Text = "Select Previous View";
            previousViewButton.Activate += SelectPreviousView;
            ribbonChunk14.Items.Add(previousViewButton);
            nextViewButton.Text = "Select Next View";
            nextViewButton.Activate += SelectNextView;
            ribbonChunk14.Items.Add(nextViewButton);
            viewRibbonButton.Text = "View Button";
            viewRibbonButton.Activate += OnViewButtonClick;
            ribbonChunk14.Items.Add(viewRibbonButton);
            button71.Text = "View Templates";
            button71.PopupWidget = popup18;
            ribbonChunk14.Items.Add(button71);

            ribbonTab2.Chunks.Add(ribbonChunk15);
            button51.Text = "Windows";
            button51.PopupWidget = popup2;
            ribbonChunk15.Items.Add(button51);
            popup2.BeforePopup += SyncDockMenuChecks;
            popup2.Items.Add(dockMenu);
            ribbonTab6.Chunks.Add(ribbonChunk16);
            button68.Text = "FedEx";
            button68.PopupWidget = popup3;
            ribbonChunk16.Items.Add(button68);
            popup3.BeforePopup += OnFedExMenuPopup;
            popup3.Items.Add(menu1);
            popup3.Items.Add(fedExMenu);
            menu1.Items.Add(fedExMenuItem);
            fedExMenuItem.Activate += ProcessFedExRequests;
            menuItem6.Text = "End of Day Close";
            menuItem6.Activate += CheckFedExAccounts;
            menu1.Items.Add(menuItem6);
            button44.Text = "UPS";
            button44.PopupWidget = popup4;
            ribbonChunk16.Items.Add(button44);
            popup4.BeforePopup += OnUpsMenuPopup;
            popup4.Items.Add(menu2);
            popup4.Items.Add(upsMenu);
            menu2.Items.Add(upsMenuItem);
            homeTab.Chunks.Add(ribbonChunk22);
            button48.Text = "SCAN Form";
            button48.PopupWidget = popup5;
            ribbonChunk22.Items.Add(button48);
            popup5.BeforePopup += ScanFormPrimaryPopup;
            popup5.Items.Add(menu4);
            popup5.Items.Add(scanFormMenuPrimary);
            menu4.Items.Add(scanFormMenuItemPrimary);
            SecondTemplateMenu.Text = "SCAN Form";
            SecondTemplateMenu.PopupWidget = popup6;
            ribbonChunk16.Items.Add(SecondTemplateMenu);
            popup6.BeforePopup += ScanFormSecondaryPopup;
            popup6.Items.Add(menu5);
            popup6.Items.Add(scanFormMenuSecondary);
            menu5.Items.Add(scanFormMenuItemSecondary);
            ribbonTab6.Chunks.Add(ribbonChunk17);
            button53.Text = "Schedule Pickup";
            button53.PopupWidget = popup7;
            ribbonChunk22.Items.Add(button53);
            popup7.BeforePopup += PickupPrimaryPopup;
            popup7.Items.Add(menu3);
            menu3.Items.Add(pickupMenuItem);
            pickupMenuItem.Activate += OnSchedulePickupClick;
            button54.Text = "Schedule Pickup";
            button54.PopupWidget = popup8;
            ribbonChunk17.Items.Add(button54);
            popup8.BeforePopup += PickupSecondaryPopup;
            popup8.Items.Add(menu6);
            menu6.Items.Add(pickupSecondaryMenuItem);
            pickupSecondaryMenuItem.Activate += OnSchedulePickupClick;
            button46.Text = "Asendia Manifest";
            button46.PopupWidget = popup9;
            ribbonChunk22.Items.Add(button46);
            popup9.BeforePopup += OnFirstManifestPopupBeforePopup;
            popup9.Items.Add(menu7);
            popup9.Items.Add(FirstManifestMenu);
            menu7.Items.Add(FirstManifestMenuItem);
            button69.Text = "Asendia Manifest";
            button69.PopupWidget = popup17;
            ribbonChunk17.Items.Add(button69);
            popup17.BeforePopup += OnSecondManifestPopupBeforePopup;
            popup17.Items.Add(new DivRibbon.Menu { Items = { SecondManifestMenuItem } });
            popup17.Items.Add(SecondManifestMenu);
            ribbonTab5.Chunks.Add(ribbonChunk18);
            button57.Text = "Print Templates";
            button57.PopupWidget = popup10;
            ribbonChunk18.Items.Add(button57);
            popup10.BeforePopup += PrintTemplatesPopup;
            button58.Text = "Print Templates With Dialog";
            button58.PopupWidget = popup11;
            ribbonChunk18.Items.Add(button58);
            popup11.BeforePopup += PrintTemplatesWithDialogPopup;
            button59.Text = "Preview Templates";
            button59.PopupWidget = popup12;
            ribbonChunk18.Items.Add(button59);
            popup12.BeforePopup += PreviewTemplatesPopup;
            button60.Text = "Email Templates";
            button60.PopupWidget = popup13;
            ribbonChunk18.Items.Add(button60);
            popup13.BeforePopup += EmailTemplatesPopup;
            ribbonTab5.Chunks.Add(ribbonChunk19);
            button61.Text = "Template Popup One";
            button61.PopupWidget = popup14;
            ribbonChunk19.Items.Add(button61);
            popup14.BeforePopup += OnComposeEmailTemplatePopupBeforePopup;
            button62.Text = "Template Popup Two";
            button62.PopupWidget = popup15;
            ribbonChunk19.Items.Add(button62);
            popup15.BeforePopup += OnSaveTemplatePopupBeforePopup;
            button63.Text = "Template Popup Three";
            button63.PopupWidget = popup16;
            ribbonChunk19.Items.Add(button63);
            popup16.BeforePopup += OnSaveAndOpenTemplatePopupBeforePopup;
            ribbonTab3.Chunks.Add(ribbonChunk20);
            button64.Text = "User Menu Opening";
            button64.PopupWidget = popup1;
            ribbonChunk20.Items.Add(button64);
            popup1.BeforePopup += OnUserMenuOpening;
            homeTab.Chunks.Add(ribbonChunk21);
            button35.Text = "Status";
            button35.PopupWidget = statusPopup;
            ribbonChunk21.Items.Add(button35);
            statusPopup.BeforePopup += OnStatusPopupOpening;
            button45.Text = "More Actions";
            button45.PopupWidget = secondaryPopup;
            ribbonChunk21.Items.Add(button45);
            secondaryPopup.BeforePopup += OnSecondaryPopupOpening;
            popup1.Items.Add(userMenuItem);

            statusMenuItem.Click += OnStatusMenuClicked;
            secondaryMenuItem.Click += OnSecondaryMenuOpened;
            toolStripMenuItem24.Click += OnSaveAndOpenTemplateMenuClick;
            toolStripMenuItem25.Click += OnSaveTemplateMenuClick;
            toolStripMenuItem26.Click += OnComposeEmailTemplateMenuClick;
            toolStripMenuItem27.Click += OnEmailTemplateMenuClick;
            toolStripMenuItem28.Click += OnPreviewTemplateMenuClick;
            toolStripMenuItem29.Click += OnPrintWithDialogTemplateMenuClick;
            toolStripMenuItem30.Click += OnPrintTemplateMenuClick;

            downloadStatusButton.InnerButton.Activate += OnStoreDownloadClick;
            emailStatusButton.InnerButton.Activate += OnOutlookClick;
            statusBar.MainStrip.Items.Add(downloadStatusButton);
            statusBar.MainStrip.Items.Add(emailStatusButton);
            statusBar.Dock = DockStyle.Bottom;
            ribbon.Dock = DockStyle.Top;
            ribbon.ToolBar = quickAccessToolBar;
            ribbon.SelectedTabChanged += OnSelectedTabChanged;
            ribbon.MouseDown += OnRibbonMouseDown;

            toolStripMenuItem1.Text = "Restore";
            toolStripMenuItem1.Click += OnTrayRestoreClick;
            trayMenu.Items.Add(toolStripMenuItem1);
            trayIcon.ContextMenuStrip = trayMenu;
            trayIcon.DoubleClick += OnTrayIconDoubleClick;

            addProductButton.Text = "Add Product";
            importProductsButton.Text = "Import Products";
            exportProductsButton.Text = "Export Products";
            variantButton.Text = "Copy Variant";
            editVariantsButton.Text = "Edit Variants";
            productsChunk.Items.AddRange(new WidgetBase[] { addProductButton, importProductsButton, exportProductsButton, variantButton, editVariantsButton });
            productsTab.Text = "Products";
            productsTab.Chunks.Add(productsChunk);
            ribbon.Tabs.Add(productsTab);
            storeSetupButton.Text = "Add Store";
            ribbonChunk4.Items.Add(storeSetupButton);
            enterTab.Text = "Enter";
            insuranceTab.Text = "Insurance";
            packageTypeTab.Text = "Package Type";
            optionsTab.Text = "Options";
            setupTextMessageTab.Text = "Text Messages";
            ribbon.Tabs.Add(enterTab);
            ribbon.Tabs.Add(insuranceTab);
            ribbon.Tabs.Add(packageTypeTab);
            ribbon.Tabs.Add(optionsTab);
            ribbon.Tabs.Add(setupTextMessageTab);
            newOrderButton.Text = "New Order";
            newOrderButton.Activate += OnContentDialogClick;
            newCustomerButton.Text = "New Customer";
            newCustomerButton.Activate += OnNewCustomerClick;
            scanFormButton.Text = "SCAN Form";
            newOrdersChunk.Items.AddRange(new WidgetBase[] { newOrderButton, newCustomerButton });
            homeTab.Chunks.Add(newOrdersChunk);
            newOrderMenuItem.Text = "New Order";
            newOrderMenuItem.Activate += OnContentDialogClick;
            applicationMenu.Items.Add(newOrderMenuItem);
            simpleModeTab.Text = "Simple";
            orderLookupSaveButton.Text = "Save";
            orderLookupPrintButton.Text = "Print";
            orderLookupClearButton.Text = "Clear";
            orderLookupProfileButton.Text = "Profile";
            orderLookupChunk.Items.AddRange(new WidgetBase[] { orderLookupSaveButton, orderLookupPrintButton, orderLookupClearButton, orderLookupProfileButton });
            orderLookupTab.Text = "Order Lookup";
            orderLookupTab.Chunks.Add(orderLookupChunk);
            ribbonTabExternal.Text = "External";
            ribbon.Tabs.Add(simpleModeTab);
            ribbon.Tabs.Add(orderLookupTab);
            ribbon.Tabs.Add(ribbonTabExternal);
            userInterfacePanel.Dock = DockStyle.Fill;
            userInterfacePanel.Visible = false;
            Controls.Add(userInterfacePanel);

            InitializePanels();
            InitializeSearchControls();

            Text = "RenvaTia";
            Controls.Add(statusBar);
            Controls.Add(ribbon);
            Load += HandleFormLoad2;
            Load += HandleFormLoad;
            Shown += OnShownInitializeServices;
            Resize += OnResizeUpdateTray;
            HelpRequested += OnHelpRequested;
        }

        /// <summary>
        /// One logger shared by every MainForm.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MainForm));

        private EditionChecker editionGuiHelper;
        private RenderingManager renderingManager;
        private ILifetimeScope productsLifetimeScope;
        private ProductsManager productControl;
        private IOrderWorkspace orderLookupShipControl;
        private RibbonTab productsTab;
        private RibbonChunk productsChunk;
        private DivRibbon.Button addProductButton;
        private DivRibbon.Button importProductsButton;
        private DivRibbon.Button exportProductsButton;
        private DivRibbon.Button variantButton;
        private DivRibbon.Button editVariantsButton;
        private DivRibbon.Button storeSetupButton;
        private RibbonTab enterTab;
        private RibbonTab insuranceTab;
        private RibbonTab packageTypeTab;
        private RibbonTab optionsTab;
        private RibbonTab setupTextMessageTab;
        /// <summary>
        /// Fills the space between the ribbon and the status bar, which are added after it and so
        /// dock first; it starts hidden.
        /// </summary>
        private Panel userInterfacePanel;
        private RibbonTab simpleModeTab;
        private RibbonTab orderLookupTab;
        private RibbonTab ribbonTabExternal;
        private RibbonChunk newOrdersChunk;
        private DivRibbon.Button newOrderButton;
        private DivRibbon.Button newCustomerButton;
        private DivRibbon.MenuItem newOrderMenuItem;
        private DivRibbon.Button scanFormButton;
        private RibbonChunk orderLookupChunk;
        private DivRibbon.Button orderLookupSaveButton;
        private DivRibbon.Button orderLookupPrintButton;
        private DivRibbon.Button orderLookupClearButton;
        private DivRibbon.Button orderLookupProfileButton;

        /// <summary>
        /// The order lookup tab's button that opens the shipping profile menu
        /// </summary>
        internal DivRibbon.Button OrderLookupProfileButton => orderLookupProfileButton;

        /// <summary>
        /// Create the search box of each filter target in the Home tab's search chunk; text typed in one searches its target
        /// </summary>
        private void InitializeSearchControls()
        {
            // Both boxes share one handler, which tells them apart by sender.
            ribbonOrdersSearchControl = new TextBox { Width = 150 };
            ribbonCustomersSearchControl = new TextBox { Width = 150 };
            ribbonOrdersSearchControl.TextChanged += OnRibbonSearchTextChanged;
            ribbonCustomersSearchControl.TextChanged += OnRibbonSearchTextChanged;

            DivRibbon.RibbonChunk searchChunk = new DivRibbon.RibbonChunk { Text = "Search" };
            searchChunk.Items.AddRange(new DivRibbon.WidgetBase[]
            {
                new DivRibbon.Label("Orders"), new RibbonControlHost(ribbonOrdersSearchControl),
                new DivRibbon.Label("Customers"), new RibbonControlHost(ribbonCustomersSearchControl)
            });
            // Added after every chunk that InitializeComponent placed on the Home tab, so the
            // search chunk comes last there.
            homeTab.Chunks.Add(searchChunk);
        }

        /// <summary>
        /// Text typed in a search box: show the rows of its target that the text names (by key, as the quick search helper
        /// reads it), or end the search when the box holds no search term
        /// </summary>
        private void OnRibbonSearchTextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox) sender).Text;
            // Resolved from the application container on every text change, not held in a field.
            IFilterSearchHelper searchHelper = ApplicationContainer.GetContainer().Resolve<IFilterSearchHelper>();

            // Text that isn't a search term, such as an emptied box, ends any running search
            // instead of applying a filter.
            if (!searchHelper.IsValidSearchTerm(text))
            {
                filterCoordinator.EndSearch();
                return;
            }

            long id = searchHelper.ParseSearchId(text);
            // Only the customers box gives a customer filter; text in any other box filters orders
            // by the parsed id.
            filterCoordinator.ApplySearch(sender == ribbonCustomersSearchControl ? FilterFactory.ForCustomerId(id) : FilterFactory.ForOrderId(id));
        }

        /// <summary>
        /// Create a new customer: the new order window with no customer chosen, whose saved order makes its customer
        /// </summary>
        private void OnNewCustomerClick(object sender, EventArgs e)
        {
            // Both constructor arguments are null, so no customer is chosen, and the using block
            // disposes the dialog once it closes.
            using (OrderCreationDialog dlg = new OrderCreationDialog(null, null))
            {
                // Cancelling leaves the view as it was; a saved order is searched for only on OK.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenOrderSearch(dlg.SavedOrderId);
                }
            }
        }

        /// <summary>
        /// A ribbon widget showing a Windows control
        /// </summary>
        private sealed class RibbonControlHost : DivRibbon.ControlContainerBase
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public RibbonControlHost(Control control) : base(control)
            {
            }
        }
    }
}
