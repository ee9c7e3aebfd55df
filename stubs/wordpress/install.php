<?php
// Installs Debian's WordPress (not part of SotColPress) once for http://127.0.0.1:8080 and
// makes a new application password for the user admin, kept in stubs/wordpress/credentials.
// Run by stubs/setup.
$_SERVER['HTTP_HOST'] = '127.0.0.1';
define('WP_INSTALLING', true);
require '/usr/share/wordpress/wp-load.php';
require_once ABSPATH . 'wp-admin/includes/upgrade.php';

$site = 'http://127.0.0.1:8080';
if (!is_blog_installed()) {
    wp_install('SotColPress', 'admin', 'admin@example.com', false, '', wp_generate_password());
}
update_option('siteurl', $site);
update_option('home', $site);
update_option('permalink_structure', '/%postname%/');

$user = get_user_by('login', 'admin');
WP_Application_Passwords::delete_all_application_passwords($user->ID);
list($password) = WP_Application_Passwords::create_new_application_password($user->ID, array('name' => 'SotColPress'));
file_put_contents(__DIR__ . '/credentials', $password . "\n");
echo "WordPress: $site\nuser: admin\napplication password: $password\n";
