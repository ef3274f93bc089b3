namespace EvnoRa {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EvnoRaRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EvnoRaRes() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, использованного этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvnoRa.EvnoRaRes", typeof(EvnoRaRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string msg_box_cancel {
            get {
                return ResourceManager.GetString("msg_box_cancel", resourceCulture);
            }
        }
        
        internal static string msg_box_no {
            get {
                return ResourceManager.GetString("msg_box_no", resourceCulture);
            }
        }
        
        internal static string msg_box_ok {
            get {
                return ResourceManager.GetString("msg_box_ok", resourceCulture);
            }
        }
        
        internal static string msg_box_yes {
            get {
                return ResourceManager.GetString("msg_box_yes", resourceCulture);
            }
        }
        
        internal static string osobl {
            get {
                return ResourceManager.GetString("osobl", resourceCulture);
            }
        }
        
        internal static string print_dod1 {
            get {
                return ResourceManager.GetString("print_dod1", resourceCulture);
            }
        }
        
        internal static string print_dod2 {
            get {
                return ResourceManager.GetString("print_dod2", resourceCulture);
            }
        }
        
        internal static string print_dod2_row {
            get {
                return ResourceManager.GetString("print_dod2_row", resourceCulture);
            }
        }
        
        internal static string print_dod2_rowt2 {
            get {
                return ResourceManager.GetString("print_dod2_rowt2", resourceCulture);
            }
        }
        
        internal static string print_dod3 {
            get {
                return ResourceManager.GetString("print_dod3", resourceCulture);
            }
        }
        
        internal static string print_dod3_row {
            get {
                return ResourceManager.GetString("print_dod3_row", resourceCulture);
            }
        }
        
        internal static string references {
            get {
                return ResourceManager.GetString("references", resourceCulture);
            }
        }
        
        internal static string str_application_title {
            get {
                return ResourceManager.GetString("str_application_title", resourceCulture);
            }
        }
        
        internal static string str_continue_question {
            get {
                return ResourceManager.GetString("str_continue_question", resourceCulture);
            }
        }
        
        internal static string str_delete_question {
            get {
                return ResourceManager.GetString("str_delete_question", resourceCulture);
            }
        }
        
        internal static string str_err_no_records {
            get {
                return ResourceManager.GetString("str_err_no_records", resourceCulture);
            }
        }
        
        internal static string str_err_not_licensed {
            get {
                return ResourceManager.GetString("str_err_not_licensed", resourceCulture);
            }
        }
        
        internal static string str_err_part_tot_field {
            get {
                return ResourceManager.GetString("str_err_part_tot_field", resourceCulture);
            }
        }
        
        internal static string str_err_row {
            get {
                return ResourceManager.GetString("str_err_row", resourceCulture);
            }
        }
        
        internal static string str_err_something_wrong_with_report {
            get {
                return ResourceManager.GetString("str_err_something_wrong_with_report", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field {
            get {
                return ResourceManager.GetString("str_err_string_empty_field", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_edrpou {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_edrpou", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q001_1 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q001_1", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q001_2 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q001_2", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q001_3 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q001_3", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q002 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q002", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q003 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q003", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q007_1 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q007_1", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_q007_2 {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_q007_2", resourceCulture);
            }
        }
        
        internal static string str_err_string_empty_field_reportdate {
            get {
                return ResourceManager.GetString("str_err_string_empty_field_reportdate", resourceCulture);
            }
        }
        
        internal static string str_err_string_field_length {
            get {
                return ResourceManager.GetString("str_err_string_field_length", resourceCulture);
            }
        }
        
        internal static string str_error_no_licensing_module {
            get {
                return ResourceManager.GetString("str_error_no_licensing_module", resourceCulture);
            }
        }
        
        internal static string str_message_box_title {
            get {
                return ResourceManager.GetString("str_message_box_title", resourceCulture);
            }
        }
        
        internal static string str_print_warning {
            get {
                return ResourceManager.GetString("str_print_warning", resourceCulture);
            }
        }
        
        internal static string str_question_save_report {
            get {
                return ResourceManager.GetString("str_question_save_report", resourceCulture);
            }
        }
        
        internal static string str_stg_file_filter {
            get {
                return ResourceManager.GetString("str_stg_file_filter", resourceCulture);
            }
        }
        
        internal static string str_stg_open_file_title {
            get {
                return ResourceManager.GetString("str_stg_open_file_title", resourceCulture);
            }
        }
        
        internal static string str_stg_report_exists {
            get {
                return ResourceManager.GetString("str_stg_report_exists", resourceCulture);
            }
        }
        
        internal static string str_stg_save_file_title {
            get {
                return ResourceManager.GetString("str_stg_save_file_title", resourceCulture);
            }
        }
        
        internal static string str_table_add_row {
            get {
                return ResourceManager.GetString("str_table_add_row", resourceCulture);
            }
        }
        
        internal static string str_table_edit_row {
            get {
                return ResourceManager.GetString("str_table_edit_row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon, похожий на (Значок).
        /// </summary>
        internal static System.Drawing.Icon SVFin {
            get {
                object obj = ResourceManager.GetObject("SVFin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
