/*
 * Builds the docked side panels and the financial control block of InvoiceSForm inside one method,
 * InitializePanels, by setting size, position, fonts, images and event subscriptions on controls
 * that are fields of the partial class. Three pairs of header-button image options and appearance
 * objects are created first but are only filled and attached at the bottom dock panel step, so
 * they must exist before that AddRange call. Each parent is linked to its children through
 * Controls.Add: hide containers hold auto-hidden dock panels, dock panels hold containers, and
 * containers hold a split control or a layout control that in turn hosts tab controls, buttons and
 * editors. Images are read by string key through one ComponentResourceManager built from the form
 * type. Clicks, key presses, value changes and validation are routed by event subscriptions to
 * handler methods of the same form, so runtime behaviour lives in those handlers while this method
 * fixes structure and appearance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm
    {
        /// <summary>
        /// Every statement dereferences a control field, so this method can only run once those
        /// fields hold constructed controls; otherwise the first access throws
        /// NullReferenceException. It returns nothing and works purely by side effects on the
        /// controls, so calling it twice would add every event handler a second time and each event
        /// would then run its handler twice.
        /// </summary>
        private void InitializePanels()
        {
            // Resources are looked up by the form's type, so every GetObject key used below must
            // name an entry in that form's resource set. A key that is not found yields null, and
            // after the cast the button or header simply shows no image rather than throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // The numbering links each pair: options 1 with appearance 1, 2 with 2, 3 with 3, and
            // these become the first, second and third custom header buttons of
            // dockPanel_PosScaleDibal. They stay empty until the dockPanel_PosScaleDibal step
            // fills their images and text options.
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions3 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            // The label gets an explicit 28 by 13 size, so a longer caption at this font would be
            // clipped instead of growing the control.
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 42;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // The label reacts only to mouse clicks here; no key events are subscribed for it.
            this.labelControl_OfficeTel.Click += new System.EventHandler(this.labelControl_OfficeTel_Click);
            //
            // simpleButton_Customer
            //
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Appearance.Font has an effect only because UseFont is set to true on the next line;
            // without that flag the control falls back to its default or skin font.
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            // Worked spacing for the customer row: the button spans 735 to 763, the lookup starts
            // at 769, leaving a 6 pixel gap; the lookup spans 769 to 970 and the caption label
            // starts at 976, again a 6 pixel gap. Moving one control means shifting the others by
            // the same amount to keep that rhythm.
            this.simpleButton_Customer.Location = new System.Drawing.Point(735, 6);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_Customer.TabIndex = 41;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            //
            // lookUpEdit_Customer
            //
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // At 201 pixels wide the lookup ends at 970, which sits between the button to its left
            // and the caption label at 976.
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(769, 5);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            // The edit box font and the dropdown list font are set separately, each with its own
            // UseFont flag; changing one does not change the other.
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            // Adds an editor button of the Plus kind to the lookup's button collection, in
            // addition to whatever buttons the editor already has.
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            // With StartsWith filtering the dropdown keeps only rows whose text begins with what
            // was typed, so typing the first letters of a name narrows the list while rows
            // containing those letters further in are hidden.
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 40;
            // QueryPopUp uses a CancelEventHandler, so its handler can set Cancel to true and keep
            // the dropdown from opening. EditValueChanged fires whenever the selected value
            // changes, whether the user picks a row or code assigns EditValue, so that handler
            // also runs on programmatic changes.
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            //
            // labelControl_Customer
            //
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(976, 9);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 39;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            //
            // hideContainerRight
            //
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            // An auto-hidden dock panel lives inside a hide container, a thin strip along the form
            // edge. Only the strip with the panel's tab shows until the user hovers or clicks it,
            // and then the panel slides out at its Size.
            this.hideContainerRight.Controls.Add(this.dockPanel_ProductMenu);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            // The strip starts at x 1088 and is 20 pixels wide, ending at 1108, and spans y 47 to
            // 854, since 47 plus 807 is 854. That bottom edge matches the bottom strip, which also
            // ends at 835 plus 19, or 854.
            this.hideContainerRight.Location = new System.Drawing.Point(1088, 47);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 807);
            //
            // dockPanel_ProductMenu
            //
            this.dockPanel_ProductMenu.AutoScroll = true;
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            // The GUID identifies this panel when dock layouts are saved and restored, so changing
            // it makes any stored layout stop matching the panel.
            this.dockPanel_ProductMenu.ID = new System.Guid("1b9f18b5-d380-46e6-8f74-351ab7245eb7");
            this.dockPanel_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            // Docking at the bottom, top, left and as fill is turned off, floating and
            // double-click floating are disabled, and the close button is hidden, so the panel can
            // only be docked at the right or auto-hidden there and cannot be closed by the user.
            this.dockPanel_ProductMenu.Options.AllowDockBottom = false;
            this.dockPanel_ProductMenu.Options.AllowDockFill = false;
            this.dockPanel_ProductMenu.Options.AllowDockLeft = false;
            this.dockPanel_ProductMenu.Options.AllowDockTop = false;
            this.dockPanel_ProductMenu.Options.AllowFloating = false;
            this.dockPanel_ProductMenu.Options.FloatOnDblClick = false;
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            // OriginalSize of 275 by 200 is the panel's docked size, while Size of 275 by 685 is
            // its current extent; the width of 275 is what the user sees when it slides out.
            // SavedDock Right with SavedIndex 0 tells the dock manager where to put the panel back
            // when it leaves auto-hide mode.
            this.dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(275, 200);
            this.dockPanel_ProductMenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 0;
            this.dockPanel_ProductMenu.Size = new System.Drawing.Size(275, 685);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            // The panel starts collapsed into hideContainerRight, which already holds it through
            // the Controls.Add call above.
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            //
            // dockPanel2_Container
            //
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            // The container's offset of 4 and 23 and its 266 by 658 size leave a 5 pixel right
            // margin, since 4 plus 266 plus 5 is 275, and a 4 pixel bottom margin, since 23 plus
            // 658 plus 4 is 685.
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(266, 658);
            this.dockPanel2_Container.TabIndex = 0;
            //
            // splitContainerControl_ProductMenu
            //
            this.splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            // Horizontal false stacks the two panels top and bottom instead of side by side, so
            // SplitterPosition 81 is the height of Panel1. That is why xtraTabControl_Category is
            // 81 pixels tall, and xtraTabControl_Sarbarg gets 572, since 658 minus 81 leaves 577
            // and the splitter bar takes the other 5.
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            // Panel1 holds the category tab control and Panel2 the second tab control, both
            // filling their panel.
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(266, 658);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 4;
            // Fires when the splitter moves, for example after a user drag, so the handler sees
            // the new split between the two tab controls.
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            //
            // xtraTabControl_Category
            //
            this.xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            // HAlignment Center applies only because UseTextOptions is true; without that flag
            // header captions keep the default alignment.
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            // MultiLine wraps tab headers onto extra rows when they do not fit in the 266 pixel
            // width, instead of scrolling them.
            this.xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new System.Drawing.Size(266, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            // SelectedPageChanged fires when the active page changes, including when code sets the
            // selected page, while Click fires on mouse clicks on the control itself.
            this.xtraTabControl_Category.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            this.xtraTabControl_Category.Click += new System.EventHandler(this.xtraTabControl_Category_Click);
            //
            // xtraTabControl_Sarbarg
            //
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            // With HeaderAutoFill off, each tab header keeps its natural width rather than
            // stretching to fill the row.
            this.xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            // Tab pages of this control can show pictures from imageList_Menu by index, so each
            // page's image index must fall inside that list.
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            // The Flat style applies only because UseDefaultLookAndFeel is false on the next line;
            // with it true the control would follow the application's default look.
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            // 266 by 572 is the space left in Panel2 below the splitter, matching the split worked
            // out above.
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(266, 572);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            this.xtraTabControl_Sarbarg.Click += new System.EventHandler(this.xtraTabControl_Sarbarg_Click);
            //
            // imageList_Menu
            //
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            // Every image in the list is stored at 125 by 125 pixels in 8 bit colour, so larger or
            // smaller source pictures are scaled to that size and limited to 256 colours.
            this.imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            //
            // hideContainerBottom
            //
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanel_PosScaleDibal);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 835);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1088, 19);
            //
            // dockPanel_PosScaleDibal
            //
            this.dockPanel_PosScaleDibal.Controls.Add(this.controlContainer2);
            // Each header image is loaded by its key from the resource set; the keys follow the
            // names of the option objects, so renaming an object without its resource entry leaves
            // that button without an image.
            customHeaderButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("customHeaderButtonImageOptions1.Image")));
            // Only the first header button gets the 9.75 point Tahoma font with UseFont set; the
            // second and third keep the default font.
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            // RightToLeftFixed set to No keeps header button text in left-to-right layout even
            // under a right-to-left form.
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            customHeaderButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("customHeaderButtonImageOptions2.Image")));
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            customHeaderButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("customHeaderButtonImageOptions3.Image")));
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // Adds three push-style header buttons in a fixed order using the prepared option and
            // appearance pairs, with the distinct values 0, 1 and 2 in the same argument position
            // of each. All three raise the single CustomButtonClick event wired below.
            this.dockPanel_PosScaleDibal.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {new DevExpress.XtraBars.Docking.CustomHeaderButton("بروزرسانی", true, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, serializableAppearanceObject1, 0, -1), new DevExpress.XtraBars.Docking.CustomHeaderButton("دریافت وزن", true, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, serializableAppearanceObject2, 1, -1), new DevExpress.XtraBars.Docking.CustomHeaderButton("چاپ لیبل", true, customHeaderButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, serializableAppearanceObject3, 2, -1)});
            this.dockPanel_PosScaleDibal.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            // Floating is not disabled for this panel, unlike the product menu and the left panel,
            // so FloatSize of 467 by 180 and the vertical float arrangement apply when the user
            // floats it.
            this.dockPanel_PosScaleDibal.FloatSize = new System.Drawing.Size(467, 180);
            this.dockPanel_PosScaleDibal.FloatVertical = true;
            this.dockPanel_PosScaleDibal.Footer = "footer";
            this.dockPanel_PosScaleDibal.Header = "header";
            // The GUID ties this panel to saved dock layouts; it must differ from the other
            // panels' IDs and stay unchanged for stored layouts to match.
            this.dockPanel_PosScaleDibal.ID = new System.Guid("55e79b8d-40cc-4c62-87be-5c6557d1b1d2");
            this.dockPanel_PosScaleDibal.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_PosScaleDibal.Name = "dockPanel_PosScaleDibal";
            // Fill docking, the close button and the maximize button are turned off, but docking
            // on the other sides is left as is.
            this.dockPanel_PosScaleDibal.Options.AllowDockFill = false;
            this.dockPanel_PosScaleDibal.Options.ShowCloseButton = false;
            this.dockPanel_PosScaleDibal.Options.ShowMaximizeButton = false;
            // When docked at the bottom the width stretches across the form, so the height of 235
            // in OriginalSize is the value that matters; the current Size is 1088 by 235, the
            // width of the bottom strip.
            this.dockPanel_PosScaleDibal.OriginalSize = new System.Drawing.Size(200, 235);
            this.dockPanel_PosScaleDibal.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            // SavedIndex 1 and SavedDock Bottom tell the dock manager where the panel returns when
            // it leaves auto-hide, next to the product menu panel saved with index 0.
            this.dockPanel_PosScaleDibal.SavedIndex = 1;
            this.dockPanel_PosScaleDibal.Size = new System.Drawing.Size(1088, 235);
            this.dockPanel_PosScaleDibal.Text = "اطلاعات ترازو";
            this.dockPanel_PosScaleDibal.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // One handler serves all three header buttons, so it has to tell them apart through
            // the clicked button passed in the event arguments.
            this.dockPanel_PosScaleDibal.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanel_PosScaleDibal_CustomButtonClick);
            //
            // controlContainer2
            //
            this.controlContainer2.Location = new System.Drawing.Point(4, 45);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(1080, 186);
            this.controlContainer2.TabIndex = 0;
            //
            // dockPanel_Mali
            //
            this.dockPanel_Mali.AutoScroll = true;
            this.dockPanel_Mali.Controls.Add(this.controlContainer1);
            this.dockPanel_Mali.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel_Mali.ID = new System.Guid("c743dee9-8eaa-4445-b4a0-5d17f70d951a");
            this.dockPanel_Mali.Location = new System.Drawing.Point(0, 66);
            this.dockPanel_Mali.Name = "dockPanel_Mali";
            // Only left docking remains allowed; floating, double-click floating and the close
            // button are all switched off, so the panel cannot leave the left edge or be closed.
            this.dockPanel_Mali.Options.AllowDockBottom = false;
            this.dockPanel_Mali.Options.AllowDockFill = false;
            this.dockPanel_Mali.Options.AllowDockRight = false;
            this.dockPanel_Mali.Options.AllowDockTop = false;
            this.dockPanel_Mali.Options.AllowFloating = false;
            this.dockPanel_Mali.Options.FloatOnDblClick = false;
            this.dockPanel_Mali.Options.ShowCloseButton = false;
            this.dockPanel_Mali.OriginalSize = new System.Drawing.Size(328, 200);
            this.dockPanel_Mali.Size = new System.Drawing.Size(328, 769);
            this.dockPanel_Mali.Text = "عملیات مالی";
            //
            // controlContainer1
            //
            this.controlContainer1.Controls.Add(this.layoutControl_Mali);
            // 5 plus 319 plus 4 is 328, the panel width, and 23 plus 742 plus 4 is 769, its
            // height.
            this.controlContainer1.Location = new System.Drawing.Point(5, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(319, 742);
            this.controlContainer1.TabIndex = 0;
            //
            // layoutControl_Mali
            //
            this.layoutControl_Mali.Appearance.Control.Options.UseTextOptions = true;
            this.layoutControl_Mali.Appearance.Control.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            // Every control added here is positioned by the layout control through its layout
            // items under Root, so the Location and Size values given to each one below are what
            // the layout arranges; moving a control means changing its layout item rather than its
            // Location.
            this.layoutControl_Mali.Controls.Add(this.simpleButton_SendToPos);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_ZakhirehForiNoPrint);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_NahveyeLandevan);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_MandehToCart);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_MandehToNesiyeh);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_MandehToNaghd);
            this.layoutControl_Mali.Controls.Add(this.simpleButton1);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_Calculatore);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_SefareshCake);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_TahvilCake);
            this.layoutControl_Mali.Controls.Add(this.textEdit_TotalPrice);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_EnteghalToCart);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_LessFewChange);
            this.layoutControl_Mali.Controls.Add(this.textEdit_ServiceDarsad);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_PlusFewChange);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Service);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_DellAllRow);
            this.layoutControl_Mali.Controls.Add(this.textEdit_AfzoodehDarsad);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_DellOneRow);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_EnteghalVajheNesiyeh);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Bon);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_ZakhirehMovaghat);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_ZakhirehFori);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Afzoodeh);
            this.layoutControl_Mali.Controls.Add(this.textEdit_DiscountDarsad);
            this.layoutControl_Mali.Controls.Add(this.checkEdit_UseBon);
            this.layoutControl_Mali.Controls.Add(this.lookUpEdit_CartBank);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Discount);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_EnteghlVajhBon);
            this.layoutControl_Mali.Controls.Add(this.textEdit_GerdShodeh);
            this.layoutControl_Mali.Controls.Add(this.textEdit_GhabelePardakht);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_EnteghalToNaghd);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Naghd);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Nesiyeh);
            this.layoutControl_Mali.Controls.Add(this.textEdit_Pos);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_DiscountCode);
            this.layoutControl_Mali.Controls.Add(this.simpleButton_Brgashti);
            this.layoutControl_Mali.Dock = System.Windows.Forms.DockStyle.Fill;
            // layoutControlItem18 is kept in the hidden items list, so it exists in the layout but
            // is not displayed unless restored through customization.
            this.layoutControl_Mali.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem18});
            this.layoutControl_Mali.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Mali.Name = "layoutControl_Mali";
            // This rectangle only sets where the layout customization form appears at design time
            // and has no effect on the running layout.
            this.layoutControl_Mali.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(752, 325, 650, 400);
            // Together with RightToLeft Yes and RightToLeftMirroringApplied, focus moves through
            // items from right to left, matching the mirrored column order.
            this.layoutControl_Mali.OptionsFocus.MoveFocusRightToLeft = true;
            this.layoutControl_Mali.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl_Mali.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl_Mali.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl_Mali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // Root is the top layout group that holds the items which place all the controls added
            // above.
            this.layoutControl_Mali.Root = this.Root;
            this.layoutControl_Mali.Size = new System.Drawing.Size(319, 742);
            this.layoutControl_Mali.TabIndex = 0;
            this.layoutControl_Mali.Text = "layoutControl1";
            //
            // simpleButton_SendToPos
            //
            this.simpleButton_SendToPos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_SendToPos.ImageOptions.SvgImage")));
            // It sits in the right column at x 155 but is 133 pixels wide, ending at 288, while
            // the other right-column buttons are 152 wide and end at 307.
            this.simpleButton_SendToPos.Location = new System.Drawing.Point(155, 372);
            this.simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            this.simpleButton_SendToPos.Size = new System.Drawing.Size(133, 38);
            this.simpleButton_SendToPos.StyleController = this.layoutControl_Mali;
            this.simpleButton_SendToPos.TabIndex = 45;
            this.simpleButton_SendToPos.Text = "ارسال به پوز";
            // The tooltip only displays the key names; setting it binds no keyboard shortcut.
            this.simpleButton_SendToPos.ToolTip = "F12 | Ctrl+F12";
            // Each button's Click runs the handler named after it, so behaviour changes go in
            // those handlers.
            this.simpleButton_SendToPos.Click += new System.EventHandler(this.simpleButton_SendToPos_Click);
            //
            // simpleButton_ZakhirehForiNoPrint
            //
            this.simpleButton_ZakhirehForiNoPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ZakhirehForiNoPrint.ImageOptions.Image")));
            // Shares the row at y 414 with simpleButton_ZakhirehFori on the left; rows of large
            // buttons are 42 apart, 38 for the button plus a 4 pixel gap.
            this.simpleButton_ZakhirehForiNoPrint.Location = new System.Drawing.Point(155, 414);
            this.simpleButton_ZakhirehForiNoPrint.Name = "simpleButton_ZakhirehForiNoPrint";
            this.simpleButton_ZakhirehForiNoPrint.Size = new System.Drawing.Size(152, 38);
            this.simpleButton_ZakhirehForiNoPrint.StyleController = this.layoutControl_Mali;
            this.simpleButton_ZakhirehForiNoPrint.TabIndex = 44;
            this.simpleButton_ZakhirehForiNoPrint.Text = "ذخیره فوری بدون چاپ";
            this.simpleButton_ZakhirehForiNoPrint.ToolTip = "F6";
            this.simpleButton_ZakhirehForiNoPrint.Click += new System.EventHandler(this.simpleButton_ZakhirehForiNoPrint_Click);
            //
            // simpleButton_NahveyeLandevan
            //
            this.simpleButton_NahveyeLandevan.AutoWidthInLayoutControl = true;
            this.simpleButton_NahveyeLandevan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_NahveyeLandevan.ImageOptions.Image")));
            // The icon buttons use two columns: x 223 to 263 and x 267 to 307, with a 4 pixel gap,
            // and this one sits alone in the right icon column at y 156.
            this.simpleButton_NahveyeLandevan.Location = new System.Drawing.Point(267, 156);
            this.simpleButton_NahveyeLandevan.Name = "simpleButton_NahveyeLandevan";
            this.simpleButton_NahveyeLandevan.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_NahveyeLandevan.StyleController = this.layoutControl_Mali;
            this.simpleButton_NahveyeLandevan.TabIndex = 43;
            this.simpleButton_NahveyeLandevan.ToolTip = "نحوه دریافت Ctrl+D";
            this.simpleButton_NahveyeLandevan.Click += new System.EventHandler(this.simpleButton_NahveyeLandevan_Click);
            //
            // simpleButton_MandehToCart
            //
            this.simpleButton_MandehToCart.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToCart.ImageOptions.Image")));
            // The three icon rows at y 198, 242 and 286 are 44 apart, and each row pairs a button
            // at x 223 with one at x 267.
            this.simpleButton_MandehToCart.Location = new System.Drawing.Point(223, 286);
            this.simpleButton_MandehToCart.Name = "simpleButton_MandehToCart";
            this.simpleButton_MandehToCart.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_MandehToCart.StyleController = this.layoutControl_Mali;
            this.simpleButton_MandehToCart.TabIndex = 42;
            // As with the other tooltips, the Ctrl key combination shown here is text only and not
            // a binding.
            this.simpleButton_MandehToCart.ToolTip = "انتقال مانده CTRL+U";
            this.simpleButton_MandehToCart.Click += new System.EventHandler(this.simpleButton_MandehToCart_Click);
            //
            // simpleButton_MandehToNesiyeh
            //
            this.simpleButton_MandehToNesiyeh.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToNesiyeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNesiyeh.ImageOptions.Image")));
            this.simpleButton_MandehToNesiyeh.Location = new System.Drawing.Point(223, 242);
            this.simpleButton_MandehToNesiyeh.Name = "simpleButton_MandehToNesiyeh";
            this.simpleButton_MandehToNesiyeh.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_MandehToNesiyeh.StyleController = this.layoutControl_Mali;
            this.simpleButton_MandehToNesiyeh.TabIndex = 41;
            this.simpleButton_MandehToNesiyeh.ToolTip = "انتقال مانده CTRL+Z";
            this.simpleButton_MandehToNesiyeh.Click += new System.EventHandler(this.simpleButton_MandehToNesiyeh_Click);
            //
            // simpleButton_MandehToNaghd
            //
            this.simpleButton_MandehToNaghd.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToNaghd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNaghd.ImageOptions.Image")));
            this.simpleButton_MandehToNaghd.Location = new System.Drawing.Point(223, 198);
            this.simpleButton_MandehToNaghd.Name = "simpleButton_MandehToNaghd";
            this.simpleButton_MandehToNaghd.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_MandehToNaghd.StyleController = this.layoutControl_Mali;
            this.simpleButton_MandehToNaghd.TabIndex = 40;
            this.simpleButton_MandehToNaghd.ToolTip = "انتقال مانده Ctrl+G";
            this.simpleButton_MandehToNaghd.Click += new System.EventHandler(this.simpleButton_MandehToNaghd_Click);
            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(232, 174);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(76, 22);
            this.simpleButton1.StyleController = this.layoutControl_Mali;
            this.simpleButton1.TabIndex = 39;
            this.simpleButton1.Text = "simpleButton1";
            //
            // simpleButton_Calculatore
            //
            this.simpleButton_Calculatore.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Calculatore.ImageOptions.Image")));
            // At 295 pixels wide starting at x 12 the button ends at 307, spanning both columns of
            // the button grid.
            this.simpleButton_Calculatore.Location = new System.Drawing.Point(12, 624);
            // The 3, 2, 3, 2 margin is left, top, right, bottom in pixels around the control.
            this.simpleButton_Calculatore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Calculatore.Name = "simpleButton_Calculatore";
            this.simpleButton_Calculatore.Size = new System.Drawing.Size(295, 38);
            this.simpleButton_Calculatore.StyleController = this.layoutControl_Mali;
            this.simpleButton_Calculatore.TabIndex = 25;
            this.simpleButton_Calculatore.Text = "ماشین حساب";
            this.simpleButton_Calculatore.Click += new System.EventHandler(this.simpleButton_Calculatore_Click);
            //
            // simpleButton_SefareshCake
            //
            this.simpleButton_SefareshCake.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SefareshCake.ImageOptions.Image")));
            // The large-button grid has a left column from x 12 to 151 and a right column from 155
            // to 307; rows are at y 414, 456, 498, 540, 582 and 624, each 42 apart.
            this.simpleButton_SefareshCake.Location = new System.Drawing.Point(12, 582);
            this.simpleButton_SefareshCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SefareshCake.Name = "simpleButton_SefareshCake";
            this.simpleButton_SefareshCake.Size = new System.Drawing.Size(139, 38);
            this.simpleButton_SefareshCake.StyleController = this.layoutControl_Mali;
            this.simpleButton_SefareshCake.TabIndex = 31;
            this.simpleButton_SefareshCake.Text = "سفارش کیک";
            this.simpleButton_SefareshCake.Click += new System.EventHandler(this.simpleButton_SefareshCake_Click);
            //
            // simpleButton_TahvilCake
            //
            this.simpleButton_TahvilCake.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_TahvilCake.ImageOptions.Image")));
            this.simpleButton_TahvilCake.Location = new System.Drawing.Point(155, 582);
            this.simpleButton_TahvilCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_TahvilCake.Name = "simpleButton_TahvilCake";
            this.simpleButton_TahvilCake.Size = new System.Drawing.Size(152, 38);
            this.simpleButton_TahvilCake.StyleController = this.layoutControl_Mali;
            this.simpleButton_TahvilCake.TabIndex = 33;
            this.simpleButton_TahvilCake.Text = "تحویل کیک";
            this.simpleButton_TahvilCake.Click += new System.EventHandler(this.simpleButton_TahvilCake_Click);
            //
            // textEdit_TotalPrice
            //
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(12, 12);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // MenuManager ties the editor's context menu to barManager1, so that menu follows the
            // bar manager.
            this.textEdit_TotalPrice.MenuManager = this.barManager1;
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Wellenia_ActivePlusMultiKeys = false;
            // A bold 12 point font makes the total larger than every other field here.
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            // N0 formats whole numbers with group separators and no decimals, so 1250000 shows as
            // 1,250,000 where the culture uses commas. The mask uses the same format, and
            // UseMaskAsDisplayFormat keeps the display identical whether or not the field has
            // focus.
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // BeepOnError sounds a beep when a typed character does not fit the numeric mask.
            this.textEdit_TotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            // ReadOnly stops the user from typing a total, but code can still assign EditValue,
            // and that assignment still raises EditValueChanged.
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            // RightToLeft No keeps digits and separators reading left to right inside the mirrored
            // layout.
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(186, 26);
            this.textEdit_TotalPrice.StyleController = this.layoutControl_Mali;
            this.textEdit_TotalPrice.TabIndex = 4;
            // The handler runs on every change of the total, including changes made by code.
            this.textEdit_TotalPrice.EditValueChanged += new System.EventHandler(this.textEdit_TotalPrice_EditValueChanged);
            //
            // simpleButton_EnteghalToCart
            //
            this.simpleButton_EnteghalToCart.AutoWidthInLayoutControl = true;
            // Sits in the right icon column of the third icon row, next to
            // simpleButton_MandehToCart at x 223.
            this.simpleButton_EnteghalToCart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalToCart.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalToCart.Location = new System.Drawing.Point(267, 286);
            this.simpleButton_EnteghalToCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToCart.Name = "simpleButton_EnteghalToCart";
            this.simpleButton_EnteghalToCart.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_EnteghalToCart.StyleController = this.layoutControl_Mali;
            this.simpleButton_EnteghalToCart.TabIndex = 36;
            this.simpleButton_EnteghalToCart.ToolTip = "انتقال وجه Ctrl+A";
            // The click is routed to simpleButton_EnteghalVajhePos_Click, not to a handler named
            // after this button, so that is the method to read or change for this button.
            this.simpleButton_EnteghalToCart.Click += new System.EventHandler(this.simpleButton_EnteghalVajhePos_Click);
            //
            // simpleButton_LessFewChange
            //
            this.simpleButton_LessFewChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_LessFewChange.ImageOptions.Image")));
            // Shares the row at y 540 with simpleButton_PlusFewChange, left column.
            this.simpleButton_LessFewChange.Location = new System.Drawing.Point(12, 540);
            this.simpleButton_LessFewChange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_LessFewChange.Name = "simpleButton_LessFewChange";
            this.simpleButton_LessFewChange.Size = new System.Drawing.Size(139, 38);
            this.simpleButton_LessFewChange.StyleController = this.layoutControl_Mali;
            this.simpleButton_LessFewChange.TabIndex = 26;
            this.simpleButton_LessFewChange.Text = "کم";
            this.simpleButton_LessFewChange.Click += new System.EventHandler(this.simpleButton_LessFewChange_Click);
            //
            // textEdit_ServiceDarsad
            //
            this.textEdit_ServiceDarsad.EditValue = "0";
            this.textEdit_ServiceDarsad.Location = new System.Drawing.Point(205, 42);
            this.textEdit_ServiceDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ServiceDarsad.MenuManager = this.barManager1;
            this.textEdit_ServiceDarsad.Name = "textEdit_ServiceDarsad";
            this.textEdit_ServiceDarsad.Wellenia_ActivePlusMultiKeys = false;
            // MaxLength 5 allows text like 12.50 but rejects a sixth character such as in 100.25.
            this.textEdit_ServiceDarsad.Properties.MaxLength = 5;
            this.textEdit_ServiceDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ServiceDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_ServiceDarsad.StyleController = this.layoutControl_Mali;
            this.textEdit_ServiceDarsad.TabIndex = 6;
            // The events run in a fixed order: KeyPress for each key, EditValueChanged for each
            // change in value, then Validating when focus leaves, where setting Cancel keeps focus
            // in the field, and Validated only after Validating was not cancelled.
            this.textEdit_ServiceDarsad.EditValueChanged += new System.EventHandler(this.textEdit_ServiceDarsad_EditValueChanged);
            this.textEdit_ServiceDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ServiceDarsad_KeyPress);
            this.textEdit_ServiceDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_ServiceDarsad_Validating);
            this.textEdit_ServiceDarsad.Validated += new System.EventHandler(this.textEdit_ServiceDarsad_Validated);
            //
            // simpleButton_PlusFewChange
            //
            this.simpleButton_PlusFewChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PlusFewChange.ImageOptions.Image")));
            this.simpleButton_PlusFewChange.Location = new System.Drawing.Point(155, 540);
            this.simpleButton_PlusFewChange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PlusFewChange.Name = "simpleButton_PlusFewChange";
            this.simpleButton_PlusFewChange.Size = new System.Drawing.Size(152, 38);
            this.simpleButton_PlusFewChange.StyleController = this.layoutControl_Mali;
            this.simpleButton_PlusFewChange.TabIndex = 24;
            this.simpleButton_PlusFewChange.Text = "اضافه";
            this.simpleButton_PlusFewChange.Click += new System.EventHandler(this.simpleButton_PlusFewChange_Click);
            //
            // textEdit_Service
            //
            this.textEdit_Service.EditValue = "0";
            // Sits in the same row as textEdit_ServiceDarsad at y 42, the amount on the left from
            // x 12 to 131 and the percentage at x 205.
            this.textEdit_Service.Location = new System.Drawing.Point(12, 42);
            this.textEdit_Service.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Service.MenuManager = this.barManager1;
            this.textEdit_Service.Name = "textEdit_Service";
            // Set to true here as on textEdit_Bon and textEdit_Afzoodeh, while the percentage
            // fields, the total and the customer lookup have it false.
            this.textEdit_Service.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Service.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Service.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Service.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Service.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Service.Properties.Mask.BeepOnError = true;
            this.textEdit_Service.Properties.Mask.EditMask = "N0";
            this.textEdit_Service.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Service.Properties.Mask.UseMaskAsDisplayFormat = true;
            // MaxLength 13 caps the typed length of the amount on top of the N0 mask, which
            // already limits input to whole numbers.
            this.textEdit_Service.Properties.MaxLength = 13;
            this.textEdit_Service.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Service.Size = new System.Drawing.Size(119, 20);
            this.textEdit_Service.StyleController = this.layoutControl_Mali;
            this.textEdit_Service.TabIndex = 5;
            // Unlike the percentage fields, the amount has no Validating or Validated handlers,
            // only EditValueChanged and KeyPress.
            this.textEdit_Service.EditValueChanged += new System.EventHandler(this.textEdit_Service_EditValueChanged);
            this.textEdit_Service.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Service_KeyPress);
            //
            // simpleButton_DellAllRow
            //
            this.simpleButton_DellAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DellAllRow.ImageOptions.Image")));
            this.simpleButton_DellAllRow.Location = new System.Drawing.Point(155, 498);
            this.simpleButton_DellAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DellAllRow.Name = "simpleButton_DellAllRow";
            this.simpleButton_DellAllRow.Size = new System.Drawing.Size(152, 38);
            this.simpleButton_DellAllRow.StyleController = this.layoutControl_Mali;
            this.simpleButton_DellAllRow.TabIndex = 23;
            this.simpleButton_DellAllRow.Text = "حذف همه سطرها";
            // F8 appears only as tooltip text; no key is bound by this setting.
            this.simpleButton_DellAllRow.ToolTip = "F8";
            this.simpleButton_DellAllRow.Click += new System.EventHandler(this.simpleButton_DellAllRow_Click);
            //
            // textEdit_AfzoodehDarsad
            //
            this.textEdit_AfzoodehDarsad.EditValue = "0";
            // Sits at y 66, one row below textEdit_ServiceDarsad at y 42: 20 pixels of editor
            // height plus a 4 pixel gap.
            this.textEdit_AfzoodehDarsad.Location = new System.Drawing.Point(205, 66);
            this.textEdit_AfzoodehDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AfzoodehDarsad.MenuManager = this.barManager1;
            this.textEdit_AfzoodehDarsad.Name = "textEdit_AfzoodehDarsad";
            this.textEdit_AfzoodehDarsad.Wellenia_ActivePlusMultiKeys = false;
            // Same 5 character limit as the other percentage field.
            this.textEdit_AfzoodehDarsad.Properties.MaxLength = 5;
            this.textEdit_AfzoodehDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AfzoodehDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_AfzoodehDarsad.StyleController = this.layoutControl_Mali;
            this.textEdit_AfzoodehDarsad.TabIndex = 8;
            this.textEdit_AfzoodehDarsad.EditValueChanged += new System.EventHandler(this.textEdit_AfzoodehDarsad_EditValueChanged);
            this.textEdit_AfzoodehDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AfzoodehDarsad_KeyPress);
            // Uses the same four-event pattern as textEdit_ServiceDarsad, so KeyPress,
            // EditValueChanged, Validating and Validated run in the same order here.
            this.textEdit_AfzoodehDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_AfzoodehDarsad_Validating);
            this.textEdit_AfzoodehDarsad.Validated += new System.EventHandler(this.textEdit_AfzoodehDarsad_Validated);
            //
            // simpleButton_DellOneRow
            //
            this.simpleButton_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DellOneRow.ImageOptions.Image")));
            this.simpleButton_DellOneRow.Location = new System.Drawing.Point(12, 498);
            this.simpleButton_DellOneRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DellOneRow.Name = "simpleButton_DellOneRow";
            this.simpleButton_DellOneRow.Size = new System.Drawing.Size(139, 38);
            this.simpleButton_DellOneRow.StyleController = this.layoutControl_Mali;
            this.simpleButton_DellOneRow.TabIndex = 21;
            this.simpleButton_DellOneRow.Text = "حذف یک سطر";
            this.simpleButton_DellOneRow.ToolTip = "F4";
            this.simpleButton_DellOneRow.Click += new System.EventHandler(this.simpleButton_DellOneRow_Click);
            //
            // simpleButton_EnteghalVajheNesiyeh
            //
            this.simpleButton_EnteghalVajheNesiyeh.AutoWidthInLayoutControl = true;
            // SVG image like the other transfer icon button in the third row.
            this.simpleButton_EnteghalVajheNesiyeh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalVajheNesiyeh.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalVajheNesiyeh.Location = new System.Drawing.Point(267, 242);
            this.simpleButton_EnteghalVajheNesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalVajheNesiyeh.Name = "simpleButton_EnteghalVajheNesiyeh";
            this.simpleButton_EnteghalVajheNesiyeh.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_EnteghalVajheNesiyeh.StyleController = this.layoutControl_Mali;
            this.simpleButton_EnteghalVajheNesiyeh.TabIndex = 35;
            this.simpleButton_EnteghalVajheNesiyeh.ToolTip = "انتقال وجه Ctrl+W";
            this.simpleButton_EnteghalVajheNesiyeh.Click += new System.EventHandler(this.simpleButton_EnteghalVajheNesiyeh_Click);
            //
            // textEdit_Bon
            //
            this.textEdit_Bon.EditValue = "0";
            // Sits at y 348 below the icon rows, starting at the left edge of the layout.
            this.textEdit_Bon.Location = new System.Drawing.Point(12, 348);
            this.textEdit_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Bon.MenuManager = this.barManager1;
            this.textEdit_Bon.Name = "textEdit_Bon";
            this.textEdit_Bon.Wellenia_ActivePlusMultiKeys = true;
            // AutoHeight false makes the editor take the height given by its size or layout item
            // instead of a height based on its font.
            this.textEdit_Bon.Properties.AutoHeight = false;
            this.textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.Mask.BeepOnError = true;
            this.textEdit_Bon.Properties.Mask.EditMask = "N0";
            this.textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Same N0 mask and display setup as textEdit_Service and textEdit_TotalPrice, so all
            // amount fields show and accept whole numbers with group separators.
            this.textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Bon.Properties.MaxLength = 13;
            this.textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Bon.Size = new System.Drawing.Size(174, 20);
            this.textEdit_Bon.StyleController = this.layoutControl_Mali;
            this.textEdit_Bon.TabIndex = 28;
            // Only KeyPress is handled here; there is no EditValueChanged handler on this field,
            // so value changes raise no handler.
            this.textEdit_Bon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Bon_KeyPress);
            //
            // simpleButton_ZakhirehMovaghat
            //
            this.simpleButton_ZakhirehMovaghat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ZakhirehMovaghat.ImageOptions.Image")));
            // Left column of the row at y 456.
            this.simpleButton_ZakhirehMovaghat.Location = new System.Drawing.Point(12, 456);
            this.simpleButton_ZakhirehMovaghat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ZakhirehMovaghat.Name = "simpleButton_ZakhirehMovaghat";
            this.simpleButton_ZakhirehMovaghat.Size = new System.Drawing.Size(139, 38);
            this.simpleButton_ZakhirehMovaghat.StyleController = this.layoutControl_Mali;
            this.simpleButton_ZakhirehMovaghat.TabIndex = 20;
            this.simpleButton_ZakhirehMovaghat.Text = "ذخیره موقت";
            // F9 is shown as tooltip text only.
            this.simpleButton_ZakhirehMovaghat.ToolTip = "F9";
            this.simpleButton_ZakhirehMovaghat.Click += new System.EventHandler(this.simpleButton_ZakhirehMovaghat_Click);
            //
            // simpleButton_ZakhirehFori
            //
            this.simpleButton_ZakhirehFori.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ZakhirehFori.ImageOptions.Image")));
            // Left column of the row at y 414, beside simpleButton_ZakhirehForiNoPrint on the
            // right.
            this.simpleButton_ZakhirehFori.Location = new System.Drawing.Point(12, 414);
            this.simpleButton_ZakhirehFori.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ZakhirehFori.Name = "simpleButton_ZakhirehFori";
            this.simpleButton_ZakhirehFori.Size = new System.Drawing.Size(139, 38);
            this.simpleButton_ZakhirehFori.StyleController = this.layoutControl_Mali;
            this.simpleButton_ZakhirehFori.TabIndex = 19;
            this.simpleButton_ZakhirehFori.Text = "ذخیره فوری";
            // F11 is shown as tooltip text only.
            this.simpleButton_ZakhirehFori.ToolTip = "F11";
            this.simpleButton_ZakhirehFori.Click += new System.EventHandler(this.simpleButton_ZakhirehFori_Click);
            //
            // textEdit_Afzoodeh
            //
            this.textEdit_Afzoodeh.EditValue = "0";
            // Sits in the row at y 66, pairing with textEdit_AfzoodehDarsad at x 205 in the same
            // way textEdit_Service pairs with textEdit_ServiceDarsad at y 42.
            this.textEdit_Afzoodeh.Location = new System.Drawing.Point(12, 66);
            this.textEdit_Afzoodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Afzoodeh.MenuManager = this.barManager1;
            this.textEdit_Afzoodeh.Name = "textEdit_Afzoodeh";
            // Set to true like textEdit_Service and textEdit_Bon, the other amount fields that
            // have it enabled.
            this.textEdit_Afzoodeh.Wellenia_ActivePlusMultiKeys = true;
        }
    }
}
