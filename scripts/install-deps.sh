#!/bin/sh
# Installs the Debian packages that build, run and test the supplier program need:
# Mono with WinForms for net48, Xvfb for a display, a Chinese font, imagemagick for screenshots.
set -e
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
    mono-runtime libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil \
    libmono-system-xml4.0-cil libmono-system-configuration4.0-cil libgdiplus \
    mono-devel \
    xvfb xauth fonts-wqy-zenhei imagemagick
