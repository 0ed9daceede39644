#pragma warning disable 1591

namespace SolroLin.SolroLin_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2406")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    return xamlType;
                }

                var typeIndex = LookupTypeIndexByType(type);
                if(typeIndex!=-1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }
                // If the type could not be resolved by the initially loaded XamlTypeInfo.g.cs, it might be a local type (XAML x:Class
                // markup for this app) that is in the calling assembly so we'll try that first.
                XamlUserType xamlUserType = xamlType as XamlUserType;
                if(xamlType == null || ( xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType))
                {
                    // If we can't resolve it to a local type, we'll fall back to other load context assemblies (covers referenced
                    // custom library case).
                    global::Microsoft.UI.Xaml.Markup.IXamlType correctXamlType = CheckOtherMetadataProvidersForType(type);
                    if (correctXamlType != null)
                    {
                        // xamlType could have been a return stub. However, if the other XamlMetadataProvider created an IXamlType as a
                        // non-constructible type (an abstract one for example), and the xamlType is null, we use this return value as it
                        // will have more relevant information that we shouldn't lose.
                        if(correctXamlType.IsConstructible || xamlType == null)
                        {
                            xamlType = correctXamlType;
                        }
                    }
                }

                if(xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;

            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null; 
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }

                int typeIndex = LookupTypeIndexByName(typeName);
                if (typeIndex!=-1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }
                // If the type could not be resolved by the initially loaded XamlTypeInfo.g.cs, it might be a local type (XAML x:Class
                // markup for this app) that is in the calling assembly so we'll try that first.
                XamlUserType xamlUserType = xamlType as XamlUserType;
                if (xamlType == null || ( xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType))
                {
                    // If we can't resolve it to a local type, we'll fall back to other load context assemblies (covers referenced
                    // custom library case).
                    global::Microsoft.UI.Xaml.Markup.IXamlType correctXamlType = CheckOtherMetadataProvidersForName(typeName);
                    if (correctXamlType != null)
                    {
                        // xamlType could have been a return stub. However, if the other XamlMetadataProvider created an IXamlType as a
                        // non-constructible type (an abstract one for example), and the xamlType is null, we use this return value as it
                        // will have more relevant information that we shouldn't lose.
                        if(correctXamlType.IsConstructible || xamlType == null)
                        {
                            xamlType = correctXamlType;
                        }
                    }
                }

                if(xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            return xamlType;
        }
        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
                return null;

            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;
            lock (_xamlMembers)
            {
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }

                xamlMember = CreateXamlMember(longMemberName);
                if(xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName, xamlMember);
                }
            }
            return xamlMember;
        }
        string[] _typeNameTable;
        global::System.Type[] _typeTable;
        global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        void InitTypeTables()
        {
            _typeNameTable = new string[95];
            _typeNameTable[0] = "Microsoft.UI.Xaml.Controls.XamlControlsResources";
            _typeNameTable[1] = "Microsoft.UI.Xaml.ResourceDictionary";
            _typeNameTable[2] = "Object";
            _typeNameTable[3] = "Boolean";
            _typeNameTable[4] = "SolroLin.CrashReportDialog";
            _typeNameTable[5] = "Microsoft.UI.Xaml.Controls.ContentDialog";
            _typeNameTable[6] = "Microsoft.UI.Xaml.Controls.ContentControl";
            _typeNameTable[7] = "Microsoft.UI.Xaml.Controls.NavigationView";
            _typeNameTable[8] = "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible";
            _typeNameTable[9] = "System.Enum";
            _typeNameTable[10] = "System.ValueType";
            _typeNameTable[11] = "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode";
            _typeNameTable[12] = "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus";
            _typeNameTable[13] = "System.Collections.Generic.IList`1<Object>";
            _typeNameTable[14] = "Microsoft.UI.Xaml.Controls.AutoSuggestBox";
            _typeNameTable[15] = "Double";
            _typeNameTable[16] = "Microsoft.UI.Xaml.UIElement";
            _typeNameTable[17] = "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode";
            _typeNameTable[18] = "Microsoft.UI.Xaml.DataTemplate";
            _typeNameTable[19] = "Microsoft.UI.Xaml.Style";
            _typeNameTable[20] = "Microsoft.UI.Xaml.Controls.StyleSelector";
            _typeNameTable[21] = "Microsoft.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[22] = "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode";
            _typeNameTable[23] = "String";
            _typeNameTable[24] = "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled";
            _typeNameTable[25] = "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings";
            _typeNameTable[26] = "Microsoft.UI.Xaml.DependencyObject";
            _typeNameTable[27] = "Microsoft.UI.Xaml.Controls.NavigationViewItem";
            _typeNameTable[28] = "Microsoft.UI.Xaml.Controls.NavigationViewItemBase";
            _typeNameTable[29] = "Microsoft.UI.Xaml.Controls.IconElement";
            _typeNameTable[30] = "Microsoft.UI.Xaml.Controls.InfoBadge";
            _typeNameTable[31] = "Microsoft.UI.Xaml.Controls.Control";
            _typeNameTable[32] = "SolroLin.DeveloperDialog";
            _typeNameTable[33] = "SolroLin.TitleBar";
            _typeNameTable[34] = "Microsoft.UI.Xaml.Controls.UserControl";
            _typeNameTable[35] = "SolroLin.Models.TitleBarViewModel";
            _typeNameTable[36] = "CommunityToolkit.Mvvm.ComponentModel.ObservableObject";
            _typeNameTable[37] = "Microsoft.UI.Xaml.Controls.WebView2";
            _typeNameTable[38] = "Microsoft.UI.Xaml.FrameworkElement";
            _typeNameTable[39] = "Microsoft.Web.WebView2.Core.CoreWebView2";
            _typeNameTable[40] = "Windows.UI.Color";
            _typeNameTable[41] = "System.Uri";
            _typeNameTable[42] = "SolroLin.TrayIconView";
            _typeNameTable[43] = "SolroLin.Models.TrayIconViewViewModel";
            _typeNameTable[44] = "SolroLin.MainWindow";
            _typeNameTable[45] = "Microsoft.UI.Xaml.Window";
            _typeNameTable[46] = "SolroLin.Pages.DeveloperGeneral";
            _typeNameTable[47] = "Microsoft.UI.Xaml.Controls.Page";
            _typeNameTable[48] = "CommunityToolkit.WinUI.UI.Controls.DataGrid";
            _typeNameTable[49] = "Microsoft.UI.Xaml.Media.Brush";
            _typeNameTable[50] = "System.Collections.IEnumerable";
            _typeNameTable[51] = "System.Collections.ObjectModel.ObservableCollection`1<CommunityToolkit.WinUI.UI.Controls.DataGridColumn>";
            _typeNameTable[52] = "System.Collections.ObjectModel.Collection`1<CommunityToolkit.WinUI.UI.Controls.DataGridColumn>";
            _typeNameTable[53] = "CommunityToolkit.WinUI.UI.Controls.DataGridColumn";
            _typeNameTable[54] = "Microsoft.UI.Xaml.Data.Binding";
            _typeNameTable[55] = "Int32";
            _typeNameTable[56] = "System.Nullable`1<CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>";
            _typeNameTable[57] = "CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection";
            _typeNameTable[58] = "Microsoft.UI.Xaml.Visibility";
            _typeNameTable[59] = "CommunityToolkit.WinUI.UI.Controls.DataGridLength";
            _typeNameTable[60] = "CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode";
            _typeNameTable[61] = "CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility";
            _typeNameTable[62] = "CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility";
            _typeNameTable[63] = "Microsoft.UI.Xaml.Controls.ScrollBarVisibility";
            _typeNameTable[64] = "Microsoft.UI.Xaml.Controls.IncrementalLoadingTrigger";
            _typeNameTable[65] = "CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode";
            _typeNameTable[66] = "CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode";
            _typeNameTable[67] = "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Style>";
            _typeNameTable[68] = "System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Style>";
            _typeNameTable[69] = "System.Collections.IList";
            _typeNameTable[70] = "CommunityToolkit.WinUI.UI.Controls.DataGridTextColumn";
            _typeNameTable[71] = "CommunityToolkit.WinUI.UI.Controls.DataGridBoundColumn";
            _typeNameTable[72] = "Microsoft.UI.Xaml.Media.FontFamily";
            _typeNameTable[73] = "Windows.UI.Text.FontStyle";
            _typeNameTable[74] = "Windows.UI.Text.FontWeight";
            _typeNameTable[75] = "CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn";
            _typeNameTable[76] = "SolroLin.Pages.DeveloperLix";
            _typeNameTable[77] = "SolroLin.Pages.DeveloperLocalRequestSetting";
            _typeNameTable[78] = "SolroLin.Pages.DeveloperLocalSetting";
            _typeNameTable[79] = "SolroLin.Dialogs.RateTheAppPrompt";
            _typeNameTable[80] = "Microsoft.UI.Xaml.Controls.Button";
            _typeNameTable[81] = "H.NotifyIcon.TaskbarIcon";
            _typeNameTable[82] = "Microsoft.UI.Xaml.Media.ImageSource";
            _typeNameTable[83] = "System.Windows.Input.ICommand";
            _typeNameTable[84] = "H.NotifyIcon.Core.PopupActivationMode";
            _typeNameTable[85] = "H.NotifyIcon.ContextMenuMode";
            _typeNameTable[86] = "Microsoft.UI.Xaml.Controls.Primitives.Popup";
            _typeNameTable[87] = "Microsoft.UI.Xaml.Controls.Primitives.PlacementMode";
            _typeNameTable[88] = "Microsoft.UI.Xaml.Thickness";
            _typeNameTable[89] = "Guid";
            _typeNameTable[90] = "System.Drawing.Icon";
            _typeNameTable[91] = "System.MarshalByRefObject";
            _typeNameTable[92] = "Microsoft.UI.Xaml.Controls.ToolTip";
            _typeNameTable[93] = "Microsoft.UI.Xaml.Controls.TreeViewNode";
            _typeNameTable[94] = "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>";

            _typeTable = new global::System.Type[95];
            _typeTable[0] = typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources);
            _typeTable[1] = typeof(global::Microsoft.UI.Xaml.ResourceDictionary);
            _typeTable[2] = typeof(object);
            _typeTable[3] = typeof(bool);
            _typeTable[4] = typeof(global::SolroLin.CrashReportDialog);
            _typeTable[5] = typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog);
            _typeTable[6] = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl);
            _typeTable[7] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationView);
            _typeTable[8] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible);
            _typeTable[9] = typeof(global::System.Enum);
            _typeTable[10] = typeof(global::System.ValueType);
            _typeTable[11] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode);
            _typeTable[12] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus);
            _typeTable[13] = typeof(global::System.Collections.Generic.IList<object>);
            _typeTable[14] = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox);
            _typeTable[15] = typeof(double);
            _typeTable[16] = typeof(global::Microsoft.UI.Xaml.UIElement);
            _typeTable[17] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode);
            _typeTable[18] = typeof(global::Microsoft.UI.Xaml.DataTemplate);
            _typeTable[19] = typeof(global::Microsoft.UI.Xaml.Style);
            _typeTable[20] = typeof(global::Microsoft.UI.Xaml.Controls.StyleSelector);
            _typeTable[21] = typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[22] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode);
            _typeTable[23] = typeof(string);
            _typeTable[24] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled);
            _typeTable[25] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings);
            _typeTable[26] = typeof(global::Microsoft.UI.Xaml.DependencyObject);
            _typeTable[27] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem);
            _typeTable[28] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase);
            _typeTable[29] = typeof(global::Microsoft.UI.Xaml.Controls.IconElement);
            _typeTable[30] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge);
            _typeTable[31] = typeof(global::Microsoft.UI.Xaml.Controls.Control);
            _typeTable[32] = typeof(global::SolroLin.DeveloperDialog);
            _typeTable[33] = typeof(global::SolroLin.TitleBar);
            _typeTable[34] = typeof(global::Microsoft.UI.Xaml.Controls.UserControl);
            _typeTable[35] = typeof(global::SolroLin.Models.TitleBarViewModel);
            _typeTable[36] = typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject);
            _typeTable[37] = typeof(global::Microsoft.UI.Xaml.Controls.WebView2);
            _typeTable[38] = typeof(global::Microsoft.UI.Xaml.FrameworkElement);
            _typeTable[39] = typeof(global::Microsoft.Web.WebView2.Core.CoreWebView2);
            _typeTable[40] = typeof(global::Windows.UI.Color);
            _typeTable[41] = typeof(global::System.Uri);
            _typeTable[42] = typeof(global::SolroLin.TrayIconView);
            _typeTable[43] = typeof(global::SolroLin.Models.TrayIconViewViewModel);
            _typeTable[44] = typeof(global::SolroLin.MainWindow);
            _typeTable[45] = typeof(global::Microsoft.UI.Xaml.Window);
            _typeTable[46] = typeof(global::SolroLin.Pages.DeveloperGeneral);
            _typeTable[47] = typeof(global::Microsoft.UI.Xaml.Controls.Page);
            _typeTable[48] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGrid);
            _typeTable[49] = typeof(global::Microsoft.UI.Xaml.Media.Brush);
            _typeTable[50] = typeof(global::System.Collections.IEnumerable);
            _typeTable[51] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>);
            _typeTable[52] = typeof(global::System.Collections.ObjectModel.Collection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>);
            _typeTable[53] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn);
            _typeTable[54] = typeof(global::Microsoft.UI.Xaml.Data.Binding);
            _typeTable[55] = typeof(int);
            _typeTable[56] = typeof(global::System.Nullable<global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>);
            _typeTable[57] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection);
            _typeTable[58] = typeof(global::Microsoft.UI.Xaml.Visibility);
            _typeTable[59] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridLength);
            _typeTable[60] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode);
            _typeTable[61] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility);
            _typeTable[62] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility);
            _typeTable[63] = typeof(global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility);
            _typeTable[64] = typeof(global::Microsoft.UI.Xaml.Controls.IncrementalLoadingTrigger);
            _typeTable[65] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode);
            _typeTable[66] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode);
            _typeTable[67] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Style>);
            _typeTable[68] = typeof(global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Style>);
            _typeTable[69] = typeof(global::System.Collections.IList);
            _typeTable[70] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridTextColumn);
            _typeTable[71] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridBoundColumn);
            _typeTable[72] = typeof(global::Microsoft.UI.Xaml.Media.FontFamily);
            _typeTable[73] = typeof(global::Windows.UI.Text.FontStyle);
            _typeTable[74] = typeof(global::Windows.UI.Text.FontWeight);
            _typeTable[75] = typeof(global::CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn);
            _typeTable[76] = typeof(global::SolroLin.Pages.DeveloperLix);
            _typeTable[77] = typeof(global::SolroLin.Pages.DeveloperLocalRequestSetting);
            _typeTable[78] = typeof(global::SolroLin.Pages.DeveloperLocalSetting);
            _typeTable[79] = typeof(global::SolroLin.Dialogs.RateTheAppPrompt);
            _typeTable[80] = typeof(global::Microsoft.UI.Xaml.Controls.Button);
            _typeTable[81] = typeof(global::H.NotifyIcon.TaskbarIcon);
            _typeTable[82] = typeof(global::Microsoft.UI.Xaml.Media.ImageSource);
            _typeTable[83] = typeof(global::System.Windows.Input.ICommand);
            _typeTable[84] = typeof(global::H.NotifyIcon.Core.PopupActivationMode);
            _typeTable[85] = typeof(global::H.NotifyIcon.ContextMenuMode);
            _typeTable[86] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.Popup);
            _typeTable[87] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.PlacementMode);
            _typeTable[88] = typeof(global::Microsoft.UI.Xaml.Thickness);
            _typeTable[89] = typeof(global::System.Guid);
            _typeTable[90] = typeof(global::System.Drawing.Icon);
            _typeTable[91] = typeof(global::System.MarshalByRefObject);
            _typeTable[92] = typeof(global::Microsoft.UI.Xaml.Controls.ToolTip);
            _typeTable[93] = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode);
            _typeTable[94] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>);

        }
        int LookupTypeIndexByName(string typeName)
        {
            if (null == _typeNameTable)
            {
                 InitTypeTables();
            }


            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (0 == global::System.String.CompareOrdinal(_typeNameTable[i], typeName))
                {
                    return i;
                }       
            }

           return -1;
        }

        int LookupTypeIndexByType(global::System.Type type)
        {
            if (null == _typeTable)
            {
                 InitTypeTables();
            }


            for (int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }       
            }

           return -1;
        }
        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources();}
        private object Activate_7_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView();}
        private object Activate_25_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();}
        private object Activate_27_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();}
        private object Activate_30_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge();}
        private object Activate_32_DeveloperDialog() { return new global::SolroLin.DeveloperDialog();}
        private object Activate_33_TitleBar() { return new global::SolroLin.TitleBar();}
        private object Activate_35_TitleBarViewModel() { return new global::SolroLin.Models.TitleBarViewModel();}
        private object Activate_37_WebView2() { return new global::Microsoft.UI.Xaml.Controls.WebView2();}
        private object Activate_42_TrayIconView() { return new global::SolroLin.TrayIconView();}
        private object Activate_46_DeveloperGeneral() { return new global::SolroLin.Pages.DeveloperGeneral();}
        private object Activate_48_DataGrid() { return new global::CommunityToolkit.WinUI.UI.Controls.DataGrid();}
        private object Activate_51_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn> ();}
        private object Activate_52_Collection() { return new global::System.Collections.ObjectModel.Collection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn> ();}
        private object Activate_67_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Style> ();}
        private object Activate_68_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Style> ();}
        private object Activate_70_DataGridTextColumn() { return new global::CommunityToolkit.WinUI.UI.Controls.DataGridTextColumn();}
        private object Activate_75_DataGridTemplateColumn() { return new global::CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn();}
        private object Activate_76_DeveloperLix() { return new global::SolroLin.Pages.DeveloperLix();}
        private object Activate_77_DeveloperLocalRequestSetting() { return new global::SolroLin.Pages.DeveloperLocalRequestSetting();}
        private object Activate_78_DeveloperLocalSetting() { return new global::SolroLin.Pages.DeveloperLocalSetting();}
        private object Activate_79_RateTheAppPrompt() { return new global::SolroLin.Dialogs.RateTheAppPrompt();}
        private object Activate_81_TaskbarIcon() { return new global::H.NotifyIcon.TaskbarIcon();}
        private object Activate_93_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode();}
        private void MapAdd_0_XamlControlsResources(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<object, object>  collection = (global::System.Collections.Generic.IDictionary<object, object>) instance;
            global::System.Object keyValue = key;
            global::System.Object itemValue = item;
            collection.Add(keyValue, itemValue);
        }

        private void VectorAdd_13_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<object>  collection = (global::System.Collections.Generic.ICollection<object>) instance;
            global::System.Object arg0 = item;
            
            collection.Add(arg0);
        }

        private void VectorAdd_51_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>  collection = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>) instance;
            global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn arg0 = (global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn) item;
            
            collection.Add(arg0);
        }

        private void VectorAdd_52_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>  collection = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>) instance;
            global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn arg0 = (global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn) item;
            
            collection.Add(arg0);
        }

        private void VectorAdd_67_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>  collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>) instance;
            global::Microsoft.UI.Xaml.Style arg0 = (global::Microsoft.UI.Xaml.Style) item;
            
            collection.Add(arg0);
        }

        private void VectorAdd_68_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>  collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>) instance;
            global::Microsoft.UI.Xaml.Style arg0 = (global::Microsoft.UI.Xaml.Style) item;
            
            collection.Add(arg0);
        }

        private void VectorAdd_94_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>  collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>) instance;
            global::Microsoft.UI.Xaml.Controls.TreeViewNode arg0 = (global::Microsoft.UI.Xaml.Controls.TreeViewNode) item;
            
            collection.Add(arg0);
        }
    }
}

#pragma warning restore 1591
